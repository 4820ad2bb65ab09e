/*
 * Shows a report filtered by a date range, a main code, a one-digit debit/credit choice and up to
 * three more codes, all four codes looked up in table "Tk". The full constructor fills the filters
 * from its arguments and runs the report at once, while the parameterless one only presets the
 * dates. OnMakeReport fetches the table through ReportDataAccess.KCT14_Get and keeps three values
 * handed back by reference. It writes them into the headers of grid columns 6–8, and
 * OnSendParameters later passes the same fields to the print report.
 */
namespace RALNOBEX.ReportForms
{
    using EZCommon;
    using NorvaVel;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using RALNOBEX;
    using RALNOBEX.Controls;

    public class FormKCT14Viewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl31;
        private TextOption TextDebitCredit;
        private TextControl TextItemName;
        private TextControl TextCurrencyID_sTextControl;
        private TextSearch TextCurrencyID_s;
        private TextSearch TextCurrencyID_n;
        private LabelControl labelControl51;
        private LabelControl labelControl52;
        private LabelControl labelControl53;
        private TextDate TextEndDate;
        private LabelControl labelControl49;
        private TextDate TextStartDate;
        private LabelControl labelControl48;
        private TextControl TextItemCode5_sTextControl;
        private TextSearch TextItemCode5;
        private LabelControl labelControl69;
        private TextControl TextItemCode4_sTextControl;
        private TextSearch TextItemCode4;
        private LabelControl labelControl70;
        /// <summary>
        /// These three hold what KCT14_Get hands back through its ref arguments. They stay
        /// DBNull.Value until OnMakeReport runs.
        /// </summary>
        private object nguyen_te_diNguyen_te_di = System.DBNull.Value;
        private object nguyen_te_coNguyen_te_co = System.DBNull.Value;
        private object nguyen_te_quy_doiNguyen_te_quy_doi = System.DBNull.Value;

        public FormKCT14Viewer()
        {
            this.InitializeComponent();
            // The dates start from the shared working range. OnMakeReport writes the range back
            // there, so the next viewer opens with the last range used.
            this.TextStartDate.Value = EZInstance.StartWorkingDate;
            this.TextEndDate.Value = EZInstance.EndWorkingDate;
        }

        public FormKCT14Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_No_Co, object ps_Tk_Du1, object ps_Tk_Du2, object ps_Tk_Du3, int pi_Loai_Tte)
        {
            this.InitializeComponent();
            this.CurrencyIndex = pi_Loai_Tte;
            this.TextStartDate.Value = pd_Ngay_Ct1;
            this.TextEndDate.Value = pd_Ngay_Ct2;
            this.TextCurrencyID_n.Value = ps_Tk;
            this.TextDebitCredit.Value = ps_No_Co;
            this.TextCurrencyID_s.Value = ps_Tk_Du1;
            this.TextItemCode5.Value = ps_Tk_Du2;
            this.TextItemCode4.Value = ps_Tk_Du3;
            // The name fields are filled only after the codes above are assigned, because each
            // reads field "Ten_Tk_Vi" from its lookup control.
            this.TextCurrencyID_sTextControl.Value = this.TextCurrencyID_n.GetFieldData("Ten_Tk_Vi");
            this.TextItemName.Value = this.TextCurrencyID_s.GetFieldData("Ten_Tk_Vi");
            this.TextItemCode5_sTextControl.Value = this.TextItemCode5.GetFieldData("Ten_Tk_Vi");
            this.TextItemCode4_sTextControl.Value = this.TextItemCode4.GetFieldData("Ten_Tk_Vi");
            // Callers of this constructor get a form that already holds loaded data.
            this.OnMakeReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places all filter controls in ReportContainer.Panel1 and links each lookup to its
        /// read-only name box through TextDisplay. Of the four lookups, only TextCurrencyID_n
        /// leaves EmptyIsValid unset. It also adds one dynamic font rule, which shows rows matching
        /// "Tk_Me=1" in bold Tahoma.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT14Viewer));
            PublicClass.DynamicFontColorClass item = new PublicClass.DynamicFontColorClass();
            this.labelControl31 = new RALNOBEX.Controls.LabelControl();
            this.TextDebitCredit = new RALNOBEX.Controls.TextOption();
            this.TextItemName = new RALNOBEX.Controls.TextControl();
            this.TextCurrencyID_sTextControl = new RALNOBEX.Controls.TextControl();
            this.TextCurrencyID_s = new RALNOBEX.Controls.TextSearch();
            this.TextCurrencyID_n = new RALNOBEX.Controls.TextSearch();
            this.labelControl51 = new RALNOBEX.Controls.LabelControl();
            this.labelControl52 = new RALNOBEX.Controls.LabelControl();
            this.labelControl53 = new RALNOBEX.Controls.LabelControl();
            this.TextEndDate = new RALNOBEX.Controls.TextDate();
            this.labelControl49 = new RALNOBEX.Controls.LabelControl();
            this.TextStartDate = new RALNOBEX.Controls.TextDate();
            this.labelControl48 = new RALNOBEX.Controls.LabelControl();
            this.TextItemCode5_sTextControl = new RALNOBEX.Controls.TextControl();
            this.TextItemCode5 = new RALNOBEX.Controls.TextSearch();
            this.labelControl69 = new RALNOBEX.Controls.LabelControl();
            this.TextItemCode4_sTextControl = new RALNOBEX.Controls.TextControl();
            this.TextItemCode4 = new RALNOBEX.Controls.TextSearch();
            this.labelControl70 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add(this.TextItemCode4_sTextControl);
            this.ReportContainer.Panel1.Controls.Add(this.TextItemCode4);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl70);
            this.ReportContainer.Panel1.Controls.Add(this.TextItemCode5_sTextControl);
            this.ReportContainer.Panel1.Controls.Add(this.TextItemCode5);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl69);
            this.ReportContainer.Panel1.Controls.Add(this.TextEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl49);
            this.ReportContainer.Panel1.Controls.Add(this.TextStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl48);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl31);
            this.ReportContainer.Panel1.Controls.Add(this.TextDebitCredit);
            this.ReportContainer.Panel1.Controls.Add(this.TextItemName);
            this.ReportContainer.Panel1.Controls.Add(this.TextCurrencyID_sTextControl);
            this.ReportContainer.Panel1.Controls.Add(this.TextCurrencyID_s);
            this.ReportContainer.Panel1.Controls.Add(this.TextCurrencyID_n);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl51);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl52);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl53);
            this.ReportContainer.SplitterDistance = 200;
            this.ReportContainer.TabIndex = 0;
            //
            // labelControl31
            //
            this.labelControl31.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl31.ForeColor = System.Drawing.Color.Blue;
            this.labelControl31.Location = new System.Drawing.Point(151, 70);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(295, 28);
            this.labelControl31.TabIndex = 5;
            this.labelControl31.Text = "2=Nợ 1=Có 0=Tất cả";
            this.labelControl31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl31.TextStringID = 1440;
            //
            // TextDebitCredit
            //
            this.TextDebitCredit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDebitCredit.CheckTextSearched = false;
            this.TextDebitCredit.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextDebitCredit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextDebitCredit.InputMask = "9";
            this.TextDebitCredit.Location = new System.Drawing.Point(123, 74);
            this.TextDebitCredit.Name = "CurrencyIndex";
            this.TextDebitCredit.OldValue = null;
            this.TextDebitCredit.Size = new System.Drawing.Size(22, 20);
            this.TextDebitCredit.TabIndex = 4;
            this.TextDebitCredit.Text = "2";
            this.TextDebitCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextDebitCredit.Value = "2";
            //
            // TextItemName
            //
            this.TextItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextItemName.BackColor = System.Drawing.SystemColors.Control;
            this.TextItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextItemName.CheckTextSearched = false;
            this.TextItemName.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextItemName.Enabled = false;
            this.TextItemName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextItemName.ForeColor = System.Drawing.Color.Blue;
            this.TextItemName.Location = new System.Drawing.Point(221, 110);
            this.TextItemName.Name = "TextItemName";
            this.TextItemName.OldValue = null;
            this.TextItemName.Size = new System.Drawing.Size(424, 13);
            this.TextItemName.TabIndex = 7;
            this.TextItemName.Value = resources.GetObject("TextItemName.Value");
            //
            // TextCurrencyID_sTextControl
            //
            this.TextCurrencyID_sTextControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextCurrencyID_sTextControl.BackColor = System.Drawing.SystemColors.Control;
            this.TextCurrencyID_sTextControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextCurrencyID_sTextControl.CheckTextSearched = false;
            this.TextCurrencyID_sTextControl.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextCurrencyID_sTextControl.Enabled = false;
            this.TextCurrencyID_sTextControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextCurrencyID_sTextControl.ForeColor = System.Drawing.Color.Blue;
            this.TextCurrencyID_sTextControl.Location = new System.Drawing.Point(221, 46);
            this.TextCurrencyID_sTextControl.Name = "TextCurrencyID_sTextControl";
            this.TextCurrencyID_sTextControl.OldValue = null;
            this.TextCurrencyID_sTextControl.Size = new System.Drawing.Size(424, 13);
            this.TextCurrencyID_sTextControl.TabIndex = 3;
            this.TextCurrencyID_sTextControl.Value = resources.GetObject("TextCurrencyID_sTextControl.Value");
            //
            // TextCurrencyID_s
            //
            this.TextCurrencyID_s.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurrencyID_s.CheckTextSearched = false;
            this.TextCurrencyID_s.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextCurrencyID_s.EmptyIsValid = true;
            this.TextCurrencyID_s.FieldDisplay = "Ten_Tk_Vi";
            this.TextCurrencyID_s.FieldName = "";
            this.TextCurrencyID_s.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextCurrencyID_s.FoundIsValid = true;
            this.TextCurrencyID_s.Location = new System.Drawing.Point(123, 106);
            this.TextCurrencyID_s.MaxLength = 32;
            this.TextCurrencyID_s.Name = "TextCurrencyID_s";
            this.TextCurrencyID_s.OldValue = null;
            this.TextCurrencyID_s.Size = new System.Drawing.Size(90, 20);
            this.TextCurrencyID_s.TabIndex = 6;
            this.TextCurrencyID_s.TableName = "Tk";
            this.TextCurrencyID_s.TextDisplay = this.TextItemName;
            this.TextCurrencyID_s.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextCurrencyID_s.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextCurrencyID_s.Value = resources.GetObject("TextCurrencyID_s.Value");
            //
            // TextCurrencyID_n
            //
            this.TextCurrencyID_n.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurrencyID_n.CheckTextSearched = false;
            this.TextCurrencyID_n.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextCurrencyID_n.FieldDisplay = "Ten_Tk_Vi";
            this.TextCurrencyID_n.FieldName = "";
            this.TextCurrencyID_n.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextCurrencyID_n.FoundIsValid = true;
            this.TextCurrencyID_n.Location = new System.Drawing.Point(123, 42);
            this.TextCurrencyID_n.MaxLength = 32;
            this.TextCurrencyID_n.Name = "TextCurrencyID_n";
            this.TextCurrencyID_n.OldValue = null;
            this.TextCurrencyID_n.Size = new System.Drawing.Size(90, 20);
            this.TextCurrencyID_n.TabIndex = 2;
            this.TextCurrencyID_n.TableName = "Tk";
            this.TextCurrencyID_n.TextDisplay = this.TextCurrencyID_sTextControl;
            this.TextCurrencyID_n.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextCurrencyID_n.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextCurrencyID_n.Value = resources.GetObject("TextCurrencyID_n.Value");
            //
            // labelControl51
            //
            this.labelControl51.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl51.Location = new System.Drawing.Point(12, 102);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(100, 28);
            this.labelControl51.TabIndex = 89;
            this.labelControl51.Text = "Tài khoản đ. ứ:";
            this.labelControl51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl51.TextStringID = 957;
            //
            // labelControl52
            //
            this.labelControl52.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl52.Location = new System.Drawing.Point(12, 70);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(100, 28);
            this.labelControl52.TabIndex = 88;
            this.labelControl52.Text = "Nợ/Có ?";
            this.labelControl52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl52.TextStringID = 464;
            //
            // labelControl53
            //
            this.labelControl53.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl53.Location = new System.Drawing.Point(12, 38);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(100, 28);
            this.labelControl53.TabIndex = 87;
            this.labelControl53.Text = "Tài khoản:";
            this.labelControl53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl53.TextStringID = 416;
            //
            // TextEndDate
            //
            this.TextEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextEndDate.Location = new System.Drawing.Point(351, 10);
            this.TextEndDate.Mask = "99/99/9999";
            this.TextEndDate.Name = "TextEndDate";
            this.TextEndDate.OldValue = null;
            this.TextEndDate.Size = new System.Drawing.Size(90, 20);
            this.TextEndDate.TabIndex = 1;
            this.TextEndDate.Value = resources.GetObject("TextEndDate.Value");
            //
            // labelControl49
            //
            this.labelControl49.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl49.Location = new System.Drawing.Point(291, 6);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(100, 28);
            this.labelControl49.TabIndex = 97;
            this.labelControl49.Text = "Đến ngày:";
            this.labelControl49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl49.TextStringID = 272;
            //
            // TextStartDate
            //
            this.TextStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextStartDate.Location = new System.Drawing.Point(123, 10);
            this.TextStartDate.Mask = "99/99/9999";
            this.TextStartDate.Name = "TextStartDate";
            this.TextStartDate.OldValue = null;
            this.TextStartDate.Size = new System.Drawing.Size(90, 20);
            this.TextStartDate.TabIndex = 0;
            this.TextStartDate.Value = resources.GetObject("TextStartDate.Value");
            //
            // labelControl48
            //
            this.labelControl48.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl48.Location = new System.Drawing.Point(12, 6);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(100, 28);
            this.labelControl48.TabIndex = 98;
            this.labelControl48.Text = "Từ ngày:";
            this.labelControl48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl48.TextStringID = 273;
            //
            // TextItemCode5_sTextControl
            //
            this.TextItemCode5_sTextControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextItemCode5_sTextControl.BackColor = System.Drawing.SystemColors.Control;
            this.TextItemCode5_sTextControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextItemCode5_sTextControl.CheckTextSearched = false;
            this.TextItemCode5_sTextControl.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextItemCode5_sTextControl.Enabled = false;
            this.TextItemCode5_sTextControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextItemCode5_sTextControl.ForeColor = System.Drawing.Color.Blue;
            this.TextItemCode5_sTextControl.Location = new System.Drawing.Point(221, 142);
            this.TextItemCode5_sTextControl.Name = "TextItemCode5_sTextControl";
            this.TextItemCode5_sTextControl.OldValue = null;
            this.TextItemCode5_sTextControl.Size = new System.Drawing.Size(424, 13);
            this.TextItemCode5_sTextControl.TabIndex = 9;
            this.TextItemCode5_sTextControl.Value = resources.GetObject("TextItemCode5_sTextControl.Value");
            //
            // TextItemCode5
            //
            this.TextItemCode5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextItemCode5.CheckTextSearched = false;
            this.TextItemCode5.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextItemCode5.EmptyIsValid = true;
            this.TextItemCode5.FieldDisplay = "Ten_Tk_Vi";
            this.TextItemCode5.FieldName = "";
            this.TextItemCode5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextItemCode5.FoundIsValid = true;
            this.TextItemCode5.Location = new System.Drawing.Point(123, 138);
            this.TextItemCode5.MaxLength = 32;
            this.TextItemCode5.Name = "TextItemCode5";
            this.TextItemCode5.OldValue = null;
            this.TextItemCode5.Size = new System.Drawing.Size(90, 20);
            this.TextItemCode5.TabIndex = 8;
            this.TextItemCode5.TableName = "Tk";
            this.TextItemCode5.TextDisplay = this.TextItemCode5_sTextControl;
            this.TextItemCode5.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextItemCode5.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextItemCode5.Value = resources.GetObject("TextItemCode5.Value");
            //
            // labelControl69
            //
            this.labelControl69.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl69.Location = new System.Drawing.Point(12, 134);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(100, 28);
            this.labelControl69.TabIndex = 100;
            this.labelControl69.Text = "Tài khoản đ. ứ:";
            this.labelControl69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl69.TextStringID = 957;
            //
            // TextItemCode4_sTextControl
            //
            this.TextItemCode4_sTextControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextItemCode4_sTextControl.BackColor = System.Drawing.SystemColors.Control;
            this.TextItemCode4_sTextControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextItemCode4_sTextControl.CheckTextSearched = false;
            this.TextItemCode4_sTextControl.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextItemCode4_sTextControl.Enabled = false;
            this.TextItemCode4_sTextControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextItemCode4_sTextControl.ForeColor = System.Drawing.Color.Blue;
            this.TextItemCode4_sTextControl.Location = new System.Drawing.Point(221, 174);
            this.TextItemCode4_sTextControl.Name = "TextItemCode4_sTextControl";
            this.TextItemCode4_sTextControl.OldValue = null;
            this.TextItemCode4_sTextControl.Size = new System.Drawing.Size(424, 13);
            this.TextItemCode4_sTextControl.TabIndex = 11;
            this.TextItemCode4_sTextControl.Value = resources.GetObject("TextItemCode4_sTextControl.Value");
            //
            // TextItemCode4
            //
            this.TextItemCode4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextItemCode4.CheckTextSearched = false;
            this.TextItemCode4.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextItemCode4.EmptyIsValid = true;
            this.TextItemCode4.FieldDisplay = "Ten_Tk_Vi";
            this.TextItemCode4.FieldName = "";
            this.TextItemCode4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextItemCode4.FoundIsValid = true;
            this.TextItemCode4.Location = new System.Drawing.Point(123, 170);
            this.TextItemCode4.MaxLength = 32;
            this.TextItemCode4.Name = "TextItemCode4";
            this.TextItemCode4.OldValue = null;
            this.TextItemCode4.Size = new System.Drawing.Size(90, 20);
            this.TextItemCode4.TabIndex = 10;
            this.TextItemCode4.TableName = "Tk";
            this.TextItemCode4.TextDisplay = this.TextItemCode4_sTextControl;
            this.TextItemCode4.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextItemCode4.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextItemCode4.Value = resources.GetObject("TextItemCode4.Value");
            //
            // labelControl70
            //
            this.labelControl70.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl70.Location = new System.Drawing.Point(12, 166);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(100, 28);
            this.labelControl70.TabIndex = 103;
            this.labelControl70.Text = "Tài khoản đ. ứ:";
            this.labelControl70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl70.TextStringID = 957;
            //
            // FormKCT14Viewer
            //
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            item.DynamicBackColor = System.Drawing.Color.White;
            item.DynamicFontColor = System.Drawing.Color.Black;
            item.DynamicFontColorCondition = "Tk_Me=1";
            item.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(item);
            this.Name = "FormKCT14Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void OnGenerateColumns()
        {
            base.DynamicLanguageColumns.Clear();
            // Registers Textcontrol2 as the local-language column and Textcontrol3 as the
            // foreign-language one, matching two entries of the column array below.
            base.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Textcontrol2"));
            base.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Textcontrol3"));
            // Each entry gives a column name, a header built from text strings, a type name and an
            // optional numeric format. The headers of Col_6 to Col_8 end in " 1", " 2" and " 3"
            // until OnMakeReport rewrites grid columns 6–8.
            object[][] strArray1 = new object[][] { 
                new object[] { "Col_0", EZInstance.GetTextString(0x1f0, true), "System.String", null }, new object[] { "Col_1", EZInstance.GetTextString(0x1ef, false) + " / " + EZInstance.GetTextString(0x11c, true), "System.String", null }, new object[] { "Col_2", EZInstance.GetTextString(0x1ef, false) + " / " + EZInstance.GetTextString(0x10e, true), "Textcontrol2", null }, new object[] { "Textcontrol2", EZInstance.GetTextString(0x159, false) + " / " + EZInstance.GetTextString(0x26e, true), "Textcontrol2", null }, new object[] { "Textcontrol3", EZInstance.GetTextString(0x159, false) + " / " + EZInstance.GetTextString(0x26f, true), "Textcontrol3", null }, new object[] { "Col_5", EZInstance.GetTextString(0x218, false) + " / " + EZInstance.GetTextString(0x1bf, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount }, new object[] { "Col_6", EZInstance.GetTextString(0x218, false) + " / " + EZInstance.GetTextString(0x1a0, false) + " 1", "System.Decimal", EZInstance.TextNumericFormat.LocalAmount }, new object[] { "Col_7", EZInstance.GetTextString(0x218, false) + " / " + EZInstance.GetTextString(0x1a0, false) + " 2", "System.Decimal", EZInstance.TextNumericFormat.LocalAmount }, new object[] { "Col_8", EZInstance.GetTextString(0x218, false) + " / " + EZInstance.GetTextString(0x1a0, false) + " 3", "System.Decimal", EZInstance.TextNumericFormat.LocalAmount }, new object[] { "Col_9", EZInstance.GetTextString(0x1a8, false) + " / " + EZInstance.GetTextString(0x1a0, true), "Textcontrol2", null }, new object[] { "Col_10", EZInstance.GetTextString(0x1a8, false) + " / " + EZInstance.GetTextString(0x218, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount }
             };
            base.LocalColNames = strArray1;
            // Runs after LocalColNames is set, so the base builds its columns from this array.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Both casts expect the date controls to hold DateTime values.
            EZInstance.StartWorkingDate = (DateTime)this.TextStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)this.TextEndDate.Value;
            // Builds the period caption from two report strings and both dates in dd/MM/yyyy form.
            // OnSendParameters reuses it.
            base.DateTimeString = EZInstance.GetReportString(0x111) + "  " + string.Format("{0:dd/MM/yyyy}", this.TextStartDate.Value) + "  " + EZInstance.GetReportString(0x52a) + "  " + string.Format("{0:dd/MM/yyyy}", this.TextEndDate.Value);
            // The three extra codes travel by ref, so KCT14_Get may replace them. Whatever comes
            // back is what gets stored and shown.
            object ma_nt = this.TextCurrencyID_s.Value;
            object ps_Ma_Nt = this.TextItemCode5.Value;
            object ps_Ma_Nt_Qd = this.TextItemCode4.Value;
            ReportDataAccess access = new ReportDataAccess();
            base.LocalTable = access.KCT14_Get(EZInstance.Subsidiaries, this.TextStartDate.Value, this.TextEndDate.Value, 
                this.TextCurrencyID_n.Value,
                this.TextDebitCredit.Value, ref ma_nt, ref ps_Ma_Nt, 
                ref ps_Ma_Nt_Qd, EZInstance.DefLanguage);
            this.nguyen_te_diNguyen_te_di = ma_nt;
            this.nguyen_te_coNguyen_te_co = ps_Ma_Nt;
            this.nguyen_te_quy_doiNguyen_te_quy_doi = ps_Ma_Nt_Qd;
            // If a returned value is DBNull, string concatenation adds nothing, and the header
            // ends in " / ".
            this.DataGridBrowser.Columns[6].HeaderText = EZInstance.GetTextString(0x218, false) + " / " + EZInstance.GetTextString(0x1a0, false) + " / " + this.nguyen_te_diNguyen_te_di;
            this.DataGridBrowser.Columns[7].HeaderText = EZInstance.GetTextString(0x218, false) + " / " + EZInstance.GetTextString(0x1a0, false) + " / " + this.nguyen_te_coNguyen_te_co;
            this.DataGridBrowser.Columns[8].HeaderText = EZInstance.GetTextString(0x218, false) + " / " + EZInstance.GetTextString(0x1a0, false) + " / " + this.nguyen_te_quy_doiNguyen_te_quy_doi;
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            base.StimulReport["ThoiGianToanCuc"] = base.DateTimeString;
            // An empty main code is sent as "" instead of its raw value.
            if (string.IsNullOrEmpty(this.TextCurrencyID_n.Value.ToString()))
            {
                base.StimulReport["TaiKhoanToanCuc"] = "";
            }
            else
            {
                base.StimulReport["TaiKhoanToanCuc"] = this.TextCurrencyID_n.Value;
            }
            base.StimulReport["NoCoToanCuc"] = this.TextDebitCredit.Value;
            // These fields carry the values from the last OnMakeReport run. If the report has not
            // run yet, they are DBNull.Value.
            base.StimulReport["TenNgtediToanCuc"] = this.nguyen_te_diNguyen_te_di;
            base.StimulReport["TenNgtecoToanCuc"] = this.nguyen_te_coNguyen_te_co;
            base.StimulReport["TenNgteqdToanCuc"] = this.nguyen_te_quy_doiNguyen_te_quy_doi;
        }

    }
}
