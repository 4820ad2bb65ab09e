using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    partial class FormKTH02MHViewer
    {
        private System.ComponentModel.IContainer components = null;

        private RALNOBEX.Controls.TextControl tcTk_Text;
        private RALNOBEX.Controls.TextSearch tsTk;
        private RALNOBEX.Controls.LabelControl lbTk;
        private RALNOBEX.Controls.TextControl tcMa_Nh_Dt_Text;
        private RALNOBEX.Controls.TextSearch tsMa_Nh_Dt;
        private RALNOBEX.Controls.LabelControl lbMa_Nh_Dt_Label;
        private RALNOBEX.Controls.TextSearch tsMa_Dt;
        private RALNOBEX.Controls.LabelControl lbMa_Dt;
        private RALNOBEX.Controls.TextControl tcMa_Nh_Dt_Text2;
        private RALNOBEX.Controls.TextDate txtNgay_Ct2;
        private RALNOBEX.Controls.LabelControl lbNgay_Ct2;
        private RALNOBEX.Controls.TextDate txtNgay_Ct1;
        private RALNOBEX.Controls.LabelControl lbNgay_Ct1;
        private RALNOBEX.Controls.TextControl tcMa_Bp_Text;
        private RALNOBEX.Controls.TextControl tcMa_Hd_Text;
        private RALNOBEX.Controls.TextSearch tsMa_Bp;
        private RALNOBEX.Controls.LabelControl lbMa_Bp;
        private RALNOBEX.Controls.TextSearch tsMa_Hd;
        private RALNOBEX.Controls.LabelControl lbMa_Hd;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH02MHViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.tcTk_Text = new RALNOBEX.Controls.TextControl();
            this.tsTk = new RALNOBEX.Controls.TextSearch();
            this.lbTk = new RALNOBEX.Controls.LabelControl();
            this.tcMa_Nh_Dt_Text = new RALNOBEX.Controls.TextControl();
            this.tsMa_Dt = new RALNOBEX.Controls.TextSearch();
            this.lbMa_Dt = new RALNOBEX.Controls.LabelControl();
            this.lbMa_Nh_Dt_Label = new RALNOBEX.Controls.LabelControl();
            this.tsMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.tcMa_Nh_Dt_Text2 = new RALNOBEX.Controls.TextControl();
            this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.lbNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lbNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.tcMa_Bp_Text = new RALNOBEX.Controls.TextControl();
            this.tcMa_Hd_Text = new RALNOBEX.Controls.TextControl();
            this.tsMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.lbMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.tsMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.lbMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.tcMa_Bp_Text);
            this.ReportContainer.Panel1.Controls.Add(this.tcMa_Hd_Text);
            this.ReportContainer.Panel1.Controls.Add(this.tsMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.lbMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.tsMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.lbMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lbNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lbNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.tcMa_Nh_Dt_Text2);
            this.ReportContainer.Panel1.Controls.Add(this.tcMa_Nh_Dt_Text);
            this.ReportContainer.Panel1.Controls.Add(this.tsMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lbMa_Nh_Dt_Label);
            this.ReportContainer.Panel1.Controls.Add(this.tsMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lbMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.tcTk_Text);
            this.ReportContainer.Panel1.Controls.Add(this.tsTk);
            this.ReportContainer.Panel1.Controls.Add(this.lbTk);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // tcTk_Text
            // 
            this.tcTk_Text.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.tcTk_Text.BackColor = SystemColors.Control;
            this.tcTk_Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tcTk_Text.CheckTextSearched = false;
            this.tcTk_Text.DisabledForeColor = Color.Blue;
            this.tcTk_Text.Enabled = false;
            this.tcTk_Text.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.tcTk_Text.ForeColor = Color.Blue;
            this.tcTk_Text.Location = new Point(229, 46);
            this.tcTk_Text.Name = "tcTk_Text";
            this.tcTk_Text.OldValue = null;
            this.tcTk_Text.Size = new Size(458, 13);
            this.tcTk_Text.TabIndex = 1;
            this.tcTk_Text.Value = ((object)(resources.GetObject("tcTk_Text.Value")));
            // 
            // tsTk
            // 
            this.tsTk.CharacterCasing = CharacterCasing.Upper;
            this.tsTk.CheckTextSearched = false;
            this.tsTk.DisabledForeColor = Color.Empty;
            this.tsTk.FieldDisplay = "Name_" + EZInstance.LanguageName(EZInstance.DefLanguage);
            this.tsTk.FieldName = string.Empty;
            this.tsTk.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.tsTk.FoundIsValid = true;
            this.tsTk.Location = new Point(123, 42);
            this.tsTk.MaxLength = 32;
            this.tsTk.Name = "tsTk";
            this.tsTk.OldValue = null;
            this.tsTk.Size = new Size(100, 20);
            this.tsTk.TabIndex = 2;
            this.tsTk.TableName = "VSD8";
            this.tsTk.TextDisplay = this.tcTk_Text;
            this.tsTk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsTk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsTk.Value = ((object)(resources.GetObject("tsTk.Value")));
            // 
            // lbTk
            // 
            this.lbTk.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lbTk.Location = new Point(12, 38);
            this.lbTk.Name = "lbTk";
            this.lbTk.Size = new Size(100, 28);
            this.lbTk.TabIndex = 87;
            this.lbTk.Text = "Tk";
            this.lbTk.TextAlign = ContentAlignment.MiddleLeft;
            this.lbTk.TextStringID = 416;
            // 
            // tcMa_Nh_Dt_Text
            // 
            this.tcMa_Nh_Dt_Text.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.tcMa_Nh_Dt_Text.BackColor = SystemColors.Control;
            this.tcMa_Nh_Dt_Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tcMa_Nh_Dt_Text.CheckTextSearched = false;
            this.tcMa_Nh_Dt_Text.DisabledForeColor = Color.Blue;
            this.tcMa_Nh_Dt_Text.Enabled = false;
            this.tcMa_Nh_Dt_Text.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.tcMa_Nh_Dt_Text.ForeColor = Color.Blue;
            this.tcMa_Nh_Dt_Text.Location = new Point(229, 174);
            this.tcMa_Nh_Dt_Text.Name = "tcMa_Nh_Dt_Text";
            this.tcMa_Nh_Dt_Text.OldValue = null;
            this.tcMa_Nh_Dt_Text.Size = new Size(458, 13);
            this.tcMa_Nh_Dt_Text.TabIndex = 3;
            this.tcMa_Nh_Dt_Text.Value = ((object)(resources.GetObject("tcMa_Nh_Dt_Text.Value")));
            // 
            // tsMa_Dt
            // 
            this.tsMa_Dt.CharacterCasing = CharacterCasing.Upper;
            this.tsMa_Dt.CheckTextSearched = false;
            this.tsMa_Dt.DisabledForeColor = Color.Empty;
            this.tsMa_Dt.EmptyIsValid = true;
            this.tsMa_Dt.FieldDisplay = "Ten_Dt";
            this.tsMa_Dt.FieldName = string.Empty;
            this.tsMa_Dt.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.tsMa_Dt.FoundIsValid = true;
            this.tsMa_Dt.Location = new Point(123, 170);
            this.tsMa_Dt.MaxLength = 32;
            this.tsMa_Dt.Name = "tsMa_Dt";
            this.tsMa_Dt.OldValue = null;
            this.tsMa_Dt.Size = new Size(100, 20);
            this.tsMa_Dt.TabIndex = 6;
            this.tsMa_Dt.TableName = "VSD3";
            this.tsMa_Dt.TextDisplay = this.tcMa_Nh_Dt_Text;
            this.tsMa_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsMa_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsMa_Dt.Value = ((object)(resources.GetObject("tsMa_Dt.Value")));
            // 
            // lbMa_Dt
            // 
            this.lbMa_Dt.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lbMa_Dt.Location = new Point(12, 166);
            this.lbMa_Dt.Name = "lbMa_Dt";
            this.lbMa_Dt.Size = new Size(100, 28);
            this.lbMa_Dt.TabIndex = 94;
            this.lbMa_Dt.Text = "Ma_Dt";
            this.lbMa_Dt.TextAlign = ContentAlignment.MiddleLeft;
            this.lbMa_Dt.TextStringID = 325;
            // 
            // lbMa_Nh_Dt_Label
            // 
            this.lbMa_Nh_Dt_Label.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lbMa_Nh_Dt_Label.Location = new Point(12, 134);
            this.lbMa_Nh_Dt_Label.Name = "lbMa_Nh_Dt_Label";
            this.lbMa_Nh_Dt_Label.Size = new Size(100, 28);
            this.lbMa_Nh_Dt_Label.TabIndex = 94;
            this.lbMa_Nh_Dt_Label.Text = "Ma_Nh_Dt";
            this.lbMa_Nh_Dt_Label.TextAlign = ContentAlignment.MiddleLeft;
            this.lbMa_Nh_Dt_Label.TextStringID = 1040;
            // 
            // tsMa_Nh_Dt
            // 
            this.tsMa_Nh_Dt.CharacterCasing = CharacterCasing.Upper;
            this.tsMa_Nh_Dt.CheckTextSearched = false;
            this.tsMa_Nh_Dt.DisabledForeColor = Color.Empty;
            this.tsMa_Nh_Dt.EmptyIsValid = true;
            this.tsMa_Nh_Dt.FieldDisplay = "Name_" + EZInstance.LanguageName(EZInstance.DefLanguage);
            this.tsMa_Nh_Dt.FieldName = string.Empty;
            this.tsMa_Nh_Dt.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.tsMa_Nh_Dt.FoundIsValid = true;
            this.tsMa_Nh_Dt.Location = new Point(123, 138);
            this.tsMa_Nh_Dt.MaxLength = 32;
            this.tsMa_Nh_Dt.Name = "tsMa_Nh_Dt";
            this.tsMa_Nh_Dt.OldValue = null;
            this.tsMa_Nh_Dt.Size = new Size(100, 20);
            this.tsMa_Nh_Dt.TabIndex = 5;
            this.tsMa_Nh_Dt.TableName = "VSD2";
            this.tsMa_Nh_Dt.TextDisplay = this.tcMa_Nh_Dt_Text2;
            this.tsMa_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsMa_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsMa_Nh_Dt.Value = ((object)(resources.GetObject("tsMa_Nh_Dt.Value")));
            // 
            // tcMa_Nh_Dt_Text2
            // 
            this.tcMa_Nh_Dt_Text2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.tcMa_Nh_Dt_Text2.BackColor = SystemColors.Control;
            this.tcMa_Nh_Dt_Text2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tcMa_Nh_Dt_Text2.CheckTextSearched = false;
            this.tcMa_Nh_Dt_Text2.DisabledForeColor = Color.Blue;
            this.tcMa_Nh_Dt_Text2.Enabled = false;
            this.tcMa_Nh_Dt_Text2.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.tcMa_Nh_Dt_Text2.ForeColor = Color.Blue;
            this.tcMa_Nh_Dt_Text2.Location = new Point(229, 142);
            this.tcMa_Nh_Dt_Text2.Name = "tcMa_Nh_Dt_Text2";
            this.tcMa_Nh_Dt_Text2.OldValue = null;
            this.tcMa_Nh_Dt_Text2.Size = new Size(458, 13);
            this.tcMa_Nh_Dt_Text2.TabIndex = 5;
            this.tcMa_Nh_Dt_Text2.Value = ((object)(resources.GetObject("tcMa_Nh_Dt_Text2.Value")));
            // 
            // txtNgay_Ct2
            // 
            this.txtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct2.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new Point(351, 10);
            this.txtNgay_Ct2.Mask = "00/00/0000";
            this.txtNgay_Ct2.Name = "txtNgay_Ct2";
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 1;
            this.txtNgay_Ct2.Value = ((object)(resources.GetObject("txtNgay_Ct2.Value")));
            // 
            // lbNgay_Ct2
            // 
            this.lbNgay_Ct2.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lbNgay_Ct2.Location = new Point(245, 6);
            this.lbNgay_Ct2.Name = "lbNgay_Ct2";
            this.lbNgay_Ct2.Size = new Size(100, 28);
            this.lbNgay_Ct2.TabIndex = 97;
            this.lbNgay_Ct2.Text = "Den";
            this.lbNgay_Ct2.TextAlign = ContentAlignment.MiddleRight;
            this.lbNgay_Ct2.TextStringID = 272;
            // 
            // txtNgay_Ct1
            // 
            this.txtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct1.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct1.Location = new Point(123, 10);
            this.txtNgay_Ct1.Mask = "00/00/0000";
            this.txtNgay_Ct1.Name = "txtNgay_Ct1";
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new Size(100, 20);
            this.txtNgay_Ct1.TabIndex = 0;
            this.txtNgay_Ct1.Value = ((object)(resources.GetObject("txtNgay_Ct1.Value")));
            // 
            // lbNgay_Ct1
            // 
            this.lbNgay_Ct1.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lbNgay_Ct1.Location = new Point(12, 6);
            this.lbNgay_Ct1.Name = "lbNgay_Ct1";
            this.lbNgay_Ct1.Size = new Size(100, 28);
            this.lbNgay_Ct1.TabIndex = 98;
            this.lbNgay_Ct1.Text = "Tu";
            this.lbNgay_Ct1.TextAlign = ContentAlignment.MiddleLeft;
            this.lbNgay_Ct1.TextStringID = 273;
            // 
            // tcMa_Bp_Text
            // 
            this.tcMa_Bp_Text.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.tcMa_Bp_Text.BackColor = SystemColors.Control;
            this.tcMa_Bp_Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tcMa_Bp_Text.CheckTextSearched = false;
            this.tcMa_Bp_Text.DisabledForeColor = Color.Blue;
            this.tcMa_Bp_Text.Enabled = false;
            this.tcMa_Bp_Text.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.tcMa_Bp_Text.ForeColor = Color.Blue;
            this.tcMa_Bp_Text.Location = new Point(229, 78);
            this.tcMa_Bp_Text.Name = "tcMa_Bp_Text";
            this.tcMa_Bp_Text.OldValue = null;
            this.tcMa_Bp_Text.Size = new Size(458, 13);
            this.tcMa_Bp_Text.TabIndex = 102;
            this.tcMa_Bp_Text.Value = ((object)(resources.GetObject("tcMa_Bp_Text.Value")));
            // 
            // tcMa_Hd_Text
            // 
            this.tcMa_Hd_Text.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.tcMa_Hd_Text.BackColor = SystemColors.Control;
            this.tcMa_Hd_Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tcMa_Hd_Text.CheckTextSearched = false;
            this.tcMa_Hd_Text.DisabledForeColor = Color.Blue;
            this.tcMa_Hd_Text.Enabled = false;
            this.tcMa_Hd_Text.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.tcMa_Hd_Text.ForeColor = Color.Blue;
            this.tcMa_Hd_Text.Location = new Point(229, 110);
            this.tcMa_Hd_Text.Name = "tcMa_Hd_Text";
            this.tcMa_Hd_Text.OldValue = null;
            this.tcMa_Hd_Text.Size = new Size(458, 13);
            this.tcMa_Hd_Text.TabIndex = 101;
            this.tcMa_Hd_Text.Value = ((object)(resources.GetObject("tcMa_Hd_Text.Value")));
            // 
            // tsMa_Bp
            // 
            this.tsMa_Bp.CharacterCasing = CharacterCasing.Upper;
            this.tsMa_Bp.CheckTextSearched = false;
            this.tsMa_Bp.DisabledForeColor = Color.Empty;
            this.tsMa_Bp.EmptyIsValid = true;
            this.tsMa_Bp.FieldDisplay = "Name_" + EZInstance.LanguageName(EZInstance.DefLanguage);
            this.tsMa_Bp.FieldName = string.Empty;
            this.tsMa_Bp.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.tsMa_Bp.FoundIsValid = true;
            this.tsMa_Bp.Location = new Point(123, 74);
            this.tsMa_Bp.MaxLength = 32;
            this.tsMa_Bp.Name = "tsMa_Bp";
            this.tsMa_Bp.OldValue = null;
            this.tsMa_Bp.Size = new Size(100, 20);
            this.tsMa_Bp.TabIndex = 3;
            this.tsMa_Bp.TableName = "VSD95";
            this.tsMa_Bp.TextDisplay = this.tcMa_Bp_Text;
            this.tsMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsMa_Bp.Value = ((object)(resources.GetObject("tsMa_Bp.Value")));
            // 
            // lbMa_Bp
            // 
            this.lbMa_Bp.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lbMa_Bp.Location = new Point(12, 70);
            this.lbMa_Bp.Name = "lbMa_Bp";
            this.lbMa_Bp.Size = new Size(100, 28);
            this.lbMa_Bp.TabIndex = 104;
            this.lbMa_Bp.Text = "Ma_Bp";
            this.lbMa_Bp.TextAlign = ContentAlignment.MiddleLeft;
            this.lbMa_Bp.TextStringID = 323;
            // 
            // tsMa_Hd
            // 
            this.tsMa_Hd.CharacterCasing = CharacterCasing.Upper;
            this.tsMa_Hd.CheckTextSearched = false;
            this.tsMa_Hd.DisabledForeColor = Color.Empty;
            this.tsMa_Hd.EmptyIsValid = true;
            this.tsMa_Hd.FieldDisplay = "Name_" + EZInstance.LanguageName(EZInstance.DefLanguage);
            this.tsMa_Hd.FieldName = string.Empty;
            this.tsMa_Hd.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.tsMa_Hd.FoundIsValid = true;
            this.tsMa_Hd.Location = new Point(123, 106);
            this.tsMa_Hd.MaxLength = 32;
            this.tsMa_Hd.Name = "tsMa_Hd";
            this.tsMa_Hd.OldValue = null;
            this.tsMa_Hd.Size = new Size(100, 20);
            this.tsMa_Hd.TabIndex = 4;
            this.tsMa_Hd.TableName = "VSD65";
            this.tsMa_Hd.TextDisplay = this.tcMa_Hd_Text;
            this.tsMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsMa_Hd.Value = ((object)(resources.GetObject("tsMa_Hd.Value")));
            // 
            // lbMa_Hd
            // 
            this.lbMa_Hd.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lbMa_Hd.Location = new Point(12, 102);
            this.lbMa_Hd.Name = "lbMa_Hd";
            this.lbMa_Hd.Size = new Size(100, 28);
            this.lbMa_Hd.TabIndex = 103;
            this.lbMa_Hd.Text = "Ma_Hd";
            this.lbMa_Hd.TextAlign = ContentAlignment.MiddleLeft;
            this.lbMa_Hd.TextStringID = 324;
            // 
            // FormKTH02MHViewer
            // 
            this.ClientSize = new Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = Color.White;
            dynamicFontColorClass1.DynamicFontColor = Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "{0} == \"Total\"";
            dynamicFontColorClass1.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH02MHViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        protected override void OnSendParameters()
        {
            StimulReport["USER_DATETIME"] = this.DateTimeString;

            if (string.IsNullOrEmpty(this.tsTk.Value.ToString()))
            {
                StimulReport[PublicConstant.UserTk] = string.Empty;
            }
            else
            {
                StimulReport[PublicConstant.UserTk] =
                    EZInstance.GetReportString(416) + ": " +
                    EZInstance.MergeReportString(this.tcTk_Text.Value, this.tsTk.GetFieldData("Name_" + EZInstance.LanguageName(EZInstance.DefLanguage))) +
                    " (" + this.tsTk.Value + ")";
            }

            if (string.IsNullOrEmpty(this.tsMa_Bp.Value.ToString()))
            {
                StimulReport[PublicConstant.UserBp] = string.Empty;
            }
            else
            {
                StimulReport[PublicConstant.UserBp] =
                    EZInstance.GetReportString(323) + ": " +
                    EZInstance.MergeReportString(this.tcMa_Bp_Text.Value, this.tsMa_Bp.GetFieldData("Name_" + EZInstance.LanguageName(EZInstance.DefLanguage))) +
                    " (" + this.tsMa_Bp.Value + ")";
            }

            if (string.IsNullOrEmpty(this.tsMa_Hd.Value.ToString()))
            {
                StimulReport[PublicConstant.UserHd] = string.Empty;
            }
            else
            {
                StimulReport[PublicConstant.UserHd] =
                    EZInstance.GetReportString(324) + ": " +
                    EZInstance.MergeReportString(this.tcMa_Hd_Text.Value, this.tsMa_Hd.GetFieldData("Name_" + EZInstance.LanguageName(EZInstance.DefLanguage))) +
                    " (" + this.tsMa_Hd.Value + ")";
            }

            if (string.IsNullOrEmpty(this.tsMa_Nh_Dt.Value.ToString()))
            {
                StimulReport[PublicConstant.UserAccountObject] = string.Empty;
            }
            else
            {
                StimulReport[PublicConstant.UserAccountObject] =
                    EZInstance.GetReportString(1040) + ": " +
                    EZInstance.MergeReportString(this.tcMa_Nh_Dt_Text2.Value, this.tsMa_Nh_Dt.GetFieldData("Name_" + EZInstance.LanguageName(EZInstance.DefLanguage))) +
                    " (" + this.tsMa_Nh_Dt.Value + ")";
            }

            if (string.IsNullOrEmpty(this.tsMa_Dt.Value.ToString()))
            {
                StimulReport[PublicConstant.UserObject] = string.Empty;
            }
            else
            {
                StimulReport[PublicConstant.UserObject] =
                    EZInstance.GetReportString(325) + ": " +
                    EZInstance.MergeReportString(this.tcMa_Nh_Dt_Text.Value, this.tsMa_Dt.GetFieldData("Ten_Dt2")) +
                    " (" + this.tsMa_Dt.Value + ")";
            }

        }

    }
}
