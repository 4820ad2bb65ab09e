/*
 * Shows a ledger-style report for a date range, filtered by account, department, job, partner and
 * contract codes. Each filter code sits in a search box that looks up its name into a linked,
 * read-only display box. OnMakeReport loads the rows into LocalTable through
 * ReportDataAccess.KTH11_Get, and OnGenerateColumns lays out the grid for local, foreign or both
 * currencies. OnShowDetail opens FormKCT04PTViewer for the selected row's job, and
 * OnSendParameters passes the filter text into the printed report. DateTimeString is set in
 * OnMakeReport and read in OnSendParameters, so the printed period is the one from the last report
 * made.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using static RALNOBEX.PublicClass;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Each TextSearch box is tied to its display box through TextDisplay, and to a lookup table
    /// through TableName and FieldDisplay, both set in InitializeComponent. The display boxes are
    /// disabled, so only the codes can be edited.
    /// </summary>
    public class FormKTH12NViewer : RALNOBEX.Controls.FormReportViewer
    {
        private IContainer components;
        private RALNOBEX.Controls.TextControl TextAccountDisplay;
        private RALNOBEX.Controls.TextSearch TextAccountSearch;
        private RALNOBEX.Controls.LabelControl LabelAccount;
        private RALNOBEX.Controls.TextControl TextPartnerDisplay;
        private RALNOBEX.Controls.TextControl TextContractDisplay;
        private RALNOBEX.Controls.TextSearch TextPartnerSearch;
        private RALNOBEX.Controls.LabelControl LabelPartner;
        private RALNOBEX.Controls.TextSearch TextContractSearch;
        private RALNOBEX.Controls.LabelControl LabelContract;
        /// <summary>
        /// Both date boxes use the ##/##/#### mask in Date format. OnMakeReport runs only when both
        /// Values are DateTime.
        /// </summary>
        private RALNOBEX.Controls.TextDate TextEndDate;
        private RALNOBEX.Controls.LabelControl LabelEndDate;
        private RALNOBEX.Controls.TextDate TextStartDate;
        private RALNOBEX.Controls.LabelControl LabelStartDate;
        private RALNOBEX.Controls.TextControl TextDeptDisplay;
        private RALNOBEX.Controls.TextControl TextJobDisplay;
        private RALNOBEX.Controls.TextSearch TextDeptSearch;
        private RALNOBEX.Controls.LabelControl LabelDept;
        private RALNOBEX.Controls.TextSearch TextJobSearch;
        private RALNOBEX.Controls.LabelControl LabelJob;
        /// <summary>
        /// Runs when no caller supplies filters. It presets account 154 and the session working
        /// period and does not make a report. InitializeComponent must come first, because it
        /// creates the controls and loads their resource defaults, which these lines then
        /// overwrite.
        /// </summary>
        public FormKTH12NViewer()
        {
            InitializeComponent();
            this.TextAccountSearch.Value = "154";
            // Setting the code does not fill the display box here, so the name is fetched from the
            // TEN_TK field of the account's lookup row.
            this.TextAccountDisplay.Value = this.TextAccountSearch.GetFieldData("TEN_TK");
            // OnMakeReport writes these session dates back, so a new instance opens on the period
            // of the last report made.
            this.TextStartDate.Value = EZInstance.StartWorkingDate;
            this.TextEndDate.Value = EZInstance.EndWorkingDate;
        }
        /// <summary>
        /// Opens with filters passed in by a caller. The arguments map in order to the start date,
        /// end date, account, department, job, partner and contract boxes; pi_Loai_Tte becomes
        /// CurrencyIndex.
        /// </summary>
        public FormKTH12NViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            InitializeComponent();
            // CurrencyIndex must be set before OnMakeReport, which passes it to KTH11_Get.
            // OnShowDetail also forwards it to the detail viewer.
            this.CurrencyIndex = pi_Loai_Tte;
            this.TextStartDate.Value = pd_Ngay_Ct1;
            this.TextEndDate.Value = pd_Ngay_Ct2;
            this.TextAccountSearch.Value = ps_Tk;
            this.TextDeptSearch.Value = ps_Ma_Bp;
            this.TextJobSearch.Value = ps_Ma_Hd;
            this.TextPartnerSearch.Value = ps_Ma_Nh_Dt;
            this.TextContractSearch.Value = ps_Ma_Dt;
            // The names are looked up only after every code is set. Each call reads the named
            // field of the row matching that box's current code.
            this.TextAccountDisplay.Value = this.TextAccountSearch.GetFieldData("TEN_TK");
            this.TextDeptDisplay.Value = this.TextDeptSearch.GetFieldData("TEN_BP");
            this.TextJobDisplay.Value = this.TextJobSearch.GetFieldData("TEN_HD");
            this.TextPartnerDisplay.Value = this.TextPartnerSearch.GetFieldData("TEN_NH_DT");
            this.TextContractDisplay.Value = this.TextContractSearch.GetFieldData("TEN_DT");
            // OnMakeReport makes no report unless both dates passed in come back from the date
            // boxes as DateTime values.
            this.OnMakeReport();
        }

        /// <summary>
        /// The components container is disposed only on an explicit Dispose, and only when it
        /// exists; the base form is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout is row-based: labels at x=12, codes at x=123, names at x=229. Rows are 32 px
        /// apart, from the dates at y=10 down to the contract at y=170. Tab order runs start date
        /// 0, end date 1, then account, department, job, partner and contract as 2 to 6. One
        /// DynamicFontColors entry with an empty condition styles rows bold black on white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager res = new ComponentResourceManager(typeof(FormKTH11CViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.TextAccountDisplay = new RALNOBEX.Controls.TextControl();
            this.TextAccountSearch = new RALNOBEX.Controls.TextSearch();
            this.LabelAccount = new RALNOBEX.Controls.LabelControl();
            this.TextContractDisplay = new RALNOBEX.Controls.TextControl();
            this.TextContractSearch = new RALNOBEX.Controls.TextSearch();
            this.LabelContract = new RALNOBEX.Controls.LabelControl();
            this.LabelPartner = new RALNOBEX.Controls.LabelControl();
            this.TextPartnerSearch = new RALNOBEX.Controls.TextSearch();
            this.TextPartnerDisplay = new RALNOBEX.Controls.TextControl();
            this.TextEndDate = new RALNOBEX.Controls.TextDate();
            this.LabelEndDate = new RALNOBEX.Controls.LabelControl();
            this.TextStartDate = new RALNOBEX.Controls.TextDate();
            this.LabelStartDate = new RALNOBEX.Controls.LabelControl();
            this.TextDeptDisplay = new RALNOBEX.Controls.TextControl();
            this.TextJobDisplay = new RALNOBEX.Controls.TextControl();
            this.TextDeptSearch = new RALNOBEX.Controls.TextSearch();
            this.LabelDept = new RALNOBEX.Controls.LabelControl();
            this.TextJobSearch = new RALNOBEX.Controls.TextSearch();
            this.LabelJob = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TextDeptDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.TextJobDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.TextDeptSearch);
            this.ReportContainer.Panel1.Controls.Add(this.LabelDept);
            this.ReportContainer.Panel1.Controls.Add(this.TextJobSearch);
            this.ReportContainer.Panel1.Controls.Add(this.LabelJob);
            this.ReportContainer.Panel1.Controls.Add(this.TextEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextPartnerDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.TextContractDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.TextPartnerSearch);
            this.ReportContainer.Panel1.Controls.Add(this.LabelPartner);
            this.ReportContainer.Panel1.Controls.Add(this.TextContractSearch);
            this.ReportContainer.Panel1.Controls.Add(this.LabelContract);
            this.ReportContainer.Panel1.Controls.Add(this.TextAccountDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.TextAccountSearch);
            this.ReportContainer.Panel1.Controls.Add(this.LabelAccount);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // TextAccountDisplay
            // 
            this.TextAccountDisplay.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.TextAccountDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.TextAccountDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextAccountDisplay.CheckTextSearched = false;
            this.TextAccountDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextAccountDisplay.Enabled = false;
            this.TextAccountDisplay.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextAccountDisplay.ForeColor = System.Drawing.Color.Blue;
            this.TextAccountDisplay.Location = new System.Drawing.Point(229, 46);
            this.TextAccountDisplay.Name = "TextAccountDisplay";
            this.TextAccountDisplay.OldValue = null;
            this.TextAccountDisplay.Size = new System.Drawing.Size(458, 13);
            this.TextAccountDisplay.TabIndex = 1;
            this.TextAccountDisplay.Value = res.GetObject("TextAccountDisplay.Value");
            // 
            // TextAccountSearch
            // 
            this.TextAccountSearch.CharacterCasing = CharacterCasing.Upper;
            this.TextAccountSearch.CheckTextSearched = false;
            this.TextAccountSearch.DisabledForeColor = Color.Empty;
            this.TextAccountSearch.FieldDisplay = "TEN_TK";
            this.TextAccountSearch.FieldName = string.Empty;
            this.TextAccountSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextAccountSearch.FoundIsValid = true;
            this.TextAccountSearch.Location = new System.Drawing.Point(123, 42);
            this.TextAccountSearch.MaxLength = 32;
            this.TextAccountSearch.Name = "TextAccountSearch";
            this.TextAccountSearch.OldValue = null;
            this.TextAccountSearch.Size = new System.Drawing.Size(100, 20);
            this.TextAccountSearch.TabIndex = 2;
            this.TextAccountSearch.TableName = "DM_TAIKHOAN";
            this.TextAccountSearch.TextDisplay = this.TextAccountDisplay;
            this.TextAccountSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextAccountSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextAccountSearch.Value = res.GetObject("TextAccountSearch.Value");
            // 
            // LabelAccount
            // 
            this.LabelAccount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelAccount.Location = new System.Drawing.Point(12, 38);
            this.LabelAccount.Name = "LabelAccount";
            this.LabelAccount.Size = new System.Drawing.Size(100, 28);
            this.LabelAccount.TabIndex = 87;
            this.LabelAccount.Text = "TK";
            this.LabelAccount.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelAccount.TextStringID = 416;
            // 
            // TextContractDisplay
            // 
            this.TextContractDisplay.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.TextContractDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.TextContractDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextContractDisplay.CheckTextSearched = false;
            this.TextContractDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextContractDisplay.Enabled = false;
            this.TextContractDisplay.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextContractDisplay.ForeColor = System.Drawing.Color.Blue;
            this.TextContractDisplay.Location = new System.Drawing.Point(229, 174);
            this.TextContractDisplay.Name = "TextContractDisplay";
            this.TextContractDisplay.OldValue = null;
            this.TextContractDisplay.Size = new System.Drawing.Size(458, 13);
            this.TextContractDisplay.TabIndex = 3;
            this.TextContractDisplay.Value = res.GetObject("TextContractDisplay.Value");
            // 
            // TextContractSearch
            // 
            this.TextContractSearch.CharacterCasing = CharacterCasing.Upper;
            this.TextContractSearch.CheckTextSearched = false;
            this.TextContractSearch.DisabledForeColor = Color.Empty;
            this.TextContractSearch.EmptyIsValid = true;
            this.TextContractSearch.FieldDisplay = "TEN_DT";
            this.TextContractSearch.FieldName = string.Empty;
            this.TextContractSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextContractSearch.FoundIsValid = true;
            this.TextContractSearch.Location = new System.Drawing.Point(123, 170);
            this.TextContractSearch.MaxLength = 32;
            this.TextContractSearch.Name = "TextContractSearch";
            this.TextContractSearch.OldValue = null;
            this.TextContractSearch.Size = new System.Drawing.Size(100, 20);
            this.TextContractSearch.TabIndex = 6;
            this.TextContractSearch.TableName = "DM_DT";
            this.TextContractSearch.TextDisplay = this.TextContractDisplay;
            this.TextContractSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextContractSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextContractSearch.Value = res.GetObject("TextContractSearch.Value");
            // 
            // LabelContract
            // 
            this.LabelContract.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelContract.Location = new System.Drawing.Point(12, 166);
            this.LabelContract.Name = "LabelContract";
            this.LabelContract.Size = new System.Drawing.Size(100, 28);
            this.LabelContract.TabIndex = 94;
            this.LabelContract.Text = "Mã Đt";
            this.LabelContract.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelContract.TextStringID = 325;
            // 
            // LabelPartner
            // 
            this.LabelPartner.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelPartner.Location = new System.Drawing.Point(12, 134);
            this.LabelPartner.Name = "LabelPartner";
            this.LabelPartner.Size = new System.Drawing.Size(100, 28);
            this.LabelPartner.TabIndex = 94;
            this.LabelPartner.Text = "Mã NH Đt";
            this.LabelPartner.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelPartner.TextStringID = 1040;
            // 
            // TextPartnerSearch
            // 
            this.TextPartnerSearch.CharacterCasing = CharacterCasing.Upper;
            this.TextPartnerSearch.CheckTextSearched = false;
            this.TextPartnerSearch.DisabledForeColor = Color.Empty;
            this.TextPartnerSearch.EmptyIsValid = true;
            this.TextPartnerSearch.FieldDisplay = "TEN_NH_DT";
            this.TextPartnerSearch.FieldName = string.Empty;
            this.TextPartnerSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextPartnerSearch.FoundIsValid = true;
            this.TextPartnerSearch.Location = new System.Drawing.Point(123, 138);
            this.TextPartnerSearch.MaxLength = 32;
            this.TextPartnerSearch.Name = "TextPartnerSearch";
            this.TextPartnerSearch.OldValue = null;
            this.TextPartnerSearch.Size = new System.Drawing.Size(100, 20);
            this.TextPartnerSearch.TabIndex = 5;
            this.TextPartnerSearch.TableName = "DM_NH_DT";
            this.TextPartnerSearch.TextDisplay = this.TextPartnerDisplay;
            this.TextPartnerSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextPartnerSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextPartnerSearch.Value = res.GetObject("TextPartnerSearch.Value");
            // 
            // TextPartnerDisplay
            // 
            this.TextPartnerDisplay.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.TextPartnerDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.TextPartnerDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextPartnerDisplay.CheckTextSearched = false;
            this.TextPartnerDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextPartnerDisplay.Enabled = false;
            this.TextPartnerDisplay.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextPartnerDisplay.ForeColor = System.Drawing.Color.Blue;
            this.TextPartnerDisplay.Location = new System.Drawing.Point(229, 142);
            this.TextPartnerDisplay.Name = "TextPartnerDisplay";
            this.TextPartnerDisplay.OldValue = null;
            this.TextPartnerDisplay.Size = new System.Drawing.Size(458, 13);
            this.TextPartnerDisplay.TabIndex = 5;
            this.TextPartnerDisplay.Value = res.GetObject("TextPartnerDisplay.Value");
            // 
            // TextEndDate
            // 
            this.TextEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextEndDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.TextEndDate.Location = new System.Drawing.Point(351, 10);
            this.TextEndDate.Mask = "##/##/####";
            this.TextEndDate.Name = "TextEndDate";
            this.TextEndDate.OldValue = null;
            this.TextEndDate.Size = new System.Drawing.Size(100, 20);
            this.TextEndDate.TabIndex = 1;
            this.TextEndDate.Value = res.GetObject("TextEndDate.Value");
            // 
            // LabelEndDate
            // 
            this.LabelEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelEndDate.Location = new System.Drawing.Point(245, 6);
            this.LabelEndDate.Name = "LabelEndDate";
            this.LabelEndDate.Size = new System.Drawing.Size(100, 28);
            this.LabelEndDate.TabIndex = 97;
            this.LabelEndDate.Text = "Ngày kt";
            this.LabelEndDate.TextAlign = ContentAlignment.MiddleRight;
            this.LabelEndDate.TextStringID = 272;
            // 
            // TextStartDate
            // 
            this.TextStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextStartDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.TextStartDate.Location = new System.Drawing.Point(123, 10);
            this.TextStartDate.Mask = "##/##/####";
            this.TextStartDate.Name = "TextStartDate";
            this.TextStartDate.OldValue = null;
            this.TextStartDate.Size = new System.Drawing.Size(100, 20);
            this.TextStartDate.TabIndex = 0;
            this.TextStartDate.Value = res.GetObject("TextStartDate.Value");
            // 
            // LabelStartDate
            // 
            this.LabelStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelStartDate.Location = new System.Drawing.Point(12, 6);
            this.LabelStartDate.Name = "LabelStartDate";
            this.LabelStartDate.Size = new System.Drawing.Size(100, 28);
            this.LabelStartDate.TabIndex = 98;
            this.LabelStartDate.Text = "Ngày bđ";
            this.LabelStartDate.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelStartDate.TextStringID = 273;
            // 
            // TextDeptDisplay
            // 
            this.TextDeptDisplay.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.TextDeptDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.TextDeptDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextDeptDisplay.CheckTextSearched = false;
            this.TextDeptDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextDeptDisplay.Enabled = false;
            this.TextDeptDisplay.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextDeptDisplay.ForeColor = System.Drawing.Color.Blue;
            this.TextDeptDisplay.Location = new System.Drawing.Point(229, 78);
            this.TextDeptDisplay.Name = "TextDeptDisplay";
            this.TextDeptDisplay.OldValue = null;
            this.TextDeptDisplay.Size = new System.Drawing.Size(458, 13);
            this.TextDeptDisplay.TabIndex = 102;
            this.TextDeptDisplay.Value = res.GetObject("TextDeptDisplay.Value");
            // 
            // TextJobDisplay
            // 
            this.TextJobDisplay.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.TextJobDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.TextJobDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextJobDisplay.CheckTextSearched = false;
            this.TextJobDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextJobDisplay.Enabled = false;
            this.TextJobDisplay.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextJobDisplay.ForeColor = System.Drawing.Color.Blue;
            this.TextJobDisplay.Location = new System.Drawing.Point(229, 110);
            this.TextJobDisplay.Name = "TextJobDisplay";
            this.TextJobDisplay.OldValue = null;
            this.TextJobDisplay.Size = new System.Drawing.Size(458, 13);
            this.TextJobDisplay.TabIndex = 101;
            this.TextJobDisplay.Value = res.GetObject("TextJobDisplay.Value");
            // 
            // TextDeptSearch
            // 
            this.TextDeptSearch.CharacterCasing = CharacterCasing.Upper;
            this.TextDeptSearch.CheckTextSearched = false;
            this.TextDeptSearch.DisabledForeColor = Color.Empty;
            this.TextDeptSearch.EmptyIsValid = true;
            this.TextDeptSearch.FieldDisplay = "TEN_BP";
            this.TextDeptSearch.FieldName = string.Empty;
            this.TextDeptSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextDeptSearch.FoundIsValid = true;
            this.TextDeptSearch.Location = new System.Drawing.Point(123, 74);
            this.TextDeptSearch.MaxLength = 32;
            this.TextDeptSearch.Name = "TextDeptSearch";
            this.TextDeptSearch.OldValue = null;
            this.TextDeptSearch.Size = new System.Drawing.Size(100, 20);
            this.TextDeptSearch.TabIndex = 3;
            this.TextDeptSearch.TableName = "DM_BP";
            this.TextDeptSearch.TextDisplay = this.TextDeptDisplay;
            this.TextDeptSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextDeptSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextDeptSearch.Value = res.GetObject("TextDeptSearch.Value");
            // 
            // LabelDept
            // 
            this.LabelDept.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelDept.Location = new System.Drawing.Point(12, 70);
            this.LabelDept.Name = "LabelDept";
            this.LabelDept.Size = new System.Drawing.Size(100, 28);
            this.LabelDept.TabIndex = 104;
            this.LabelDept.Text = "Mã Bp";
            this.LabelDept.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelDept.TextStringID = 323;
            // 
            // TextJobSearch
            // 
            this.TextJobSearch.CharacterCasing = CharacterCasing.Upper;
            this.TextJobSearch.CheckTextSearched = false;
            this.TextJobSearch.DisabledForeColor = Color.Empty;
            this.TextJobSearch.EmptyIsValid = true;
            this.TextJobSearch.FieldDisplay = "TEN_HD";
            this.TextJobSearch.FieldName = string.Empty;
            this.TextJobSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextJobSearch.FoundIsValid = true;
            this.TextJobSearch.Location = new System.Drawing.Point(123, 106);
            this.TextJobSearch.MaxLength = 32;
            this.TextJobSearch.Name = "TextJobSearch";
            this.TextJobSearch.OldValue = null;
            this.TextJobSearch.Size = new System.Drawing.Size(100, 20);
            this.TextJobSearch.TabIndex = 4;
            this.TextJobSearch.TableName = "DM_HD";
            this.TextJobSearch.TextDisplay = this.TextJobDisplay;
            this.TextJobSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextJobSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextJobSearch.Value = res.GetObject("TextJobSearch.Value");
            // 
            // LabelJob
            // 
            this.LabelJob.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelJob.Location = new System.Drawing.Point(12, 102);
            this.LabelJob.Name = "LabelJob";
            this.LabelJob.Size = new System.Drawing.Size(100, 28);
            this.LabelJob.TabIndex = 103;
            this.LabelJob.Text = "Mã Hđ";
            this.LabelJob.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelJob.TextStringID = 324;
            // 
            // FormKTH12NViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH12NViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Fills the three column tables, then lets the base viewer build the grid. Each entry is
        /// {field, caption, type, numeric format}. Type "C" (text) entries take a null format, and
        /// "N" entries take a local or foreign amount format.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from stacking duplicate language entries.
            this.DynamicLanguageColumns.Clear();
            // TEN_HD is tied to the local interface language and TEN_HD2 to the foreign one.
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TEN_HD"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TEN_HD2"));

            // Holds six text columns plus seven local-amount fields: the _DA, _DA1 and GIA_VON
            // fields. Captions join interface strings with " - ". For example, MA_HD's caption is
            // text 324, then " - ", then text 644.
            this.LocalColNames = new object[13][]{
                 new object[] {"MA_HD", EZInstance.GetTextString(324, false) + " - " + EZInstance.GetTextString(644, true), "C", null},
                 new object[] {"TEN_HD", EZInstance.GetTextString(324, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(622, true), "C", null},
                 new object[] {"TEN_HD2", EZInstance.GetTextString(324, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(623, true), "C", null},
                 new object[] {"MA_DT", EZInstance.GetTextString(325, false) + " - " + EZInstance.GetTextString(644, true), "C", null},
                 new object[] {"TEN_DT", EZInstance.GetTextString(325, false) + " - " + EZInstance.GetTextString(1184, true), "C", null},
                 new object[] {"MA_TK", EZInstance.GetTextString(325, false) + " - " + EZInstance.GetTextString(328, true), "C", null},
                 new object[] {"PS_NO_DA", EZInstance.GetTextString(968, false) + " - " + EZInstance.GetTextString(324, true), "N", EZInstance.TextNumericFormat.LocalAmount},
                 new object[] {"PS_CO_DA", EZInstance.GetTextString(968, false) + " - " + EZInstance.GetTextString(538, true), "N", EZInstance.TextNumericFormat.LocalAmount},
                 new object[] {"DU_NO_DA", EZInstance.GetTextString(968, false) + " - " + EZInstance.GetTextString(414, true), "N", EZInstance.TextNumericFormat.LocalAmount},
                 new object[] {"GIA_VON", EZInstance.GetTextString(552, true), "N", EZInstance.TextNumericFormat.LocalAmount},
                 new object[] {"PS_NO_DA1", EZInstance.GetTextString(464, false) + " - " + EZInstance.GetTextString(1923, true), "N", EZInstance.TextNumericFormat.LocalAmount},
                 new object[] {"PS_CO_DA1", EZInstance.GetTextString(464, false) + " - " + EZInstance.GetTextString(1924, true), "N", EZInstance.TextNumericFormat.LocalAmount},
                 new object[] {"DU_NO_DA1", EZInstance.GetTextString(554, true), "N", EZInstance.TextNumericFormat.LocalAmount}};

            // Matches the local table entry for entry, but uses the _NT fields with the
            // ForeignAmount format.
            this.ForeignColNames = new object[13][]{
                 new object[] {"MA_HD", EZInstance.GetTextString(324, false) + " - " + EZInstance.GetTextString(644, true), "C", null},
                 new object[] {"TEN_HD", EZInstance.GetTextString(324, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(622, true), "C", null},
                 new object[] {"TEN_HD2", EZInstance.GetTextString(324, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(623, true), "C", null},
                 new object[] {"MA_DT", EZInstance.GetTextString(325, false) + " - " + EZInstance.GetTextString(644, true), "C", null},
                 new object[] {"TEN_DT", EZInstance.GetTextString(325, false) + " - " + EZInstance.GetTextString(1184, true), "C", null},
                 new object[] {"MA_TK", EZInstance.GetTextString(325, false) + " - " + EZInstance.GetTextString(328, true), "C", null},
                 new object[] {"PS_NO_NT", EZInstance.GetTextString(968, false) + " - " + EZInstance.GetTextString(324, true),   "N", EZInstance.TextNumericFormat.ForeignAmount},
                 new object[] {"PS_CO_NT", EZInstance.GetTextString(968, false) + " - " + EZInstance.GetTextString(538, true),   "N", EZInstance.TextNumericFormat.ForeignAmount},
                 new object[] {"DU_NO_NT", EZInstance.GetTextString(968, false) + " - " + EZInstance.GetTextString(414, true),   "N", EZInstance.TextNumericFormat.ForeignAmount},
                 new object[] {"GIA_VON_NT", EZInstance.GetTextString(552, true),   "N", EZInstance.TextNumericFormat.ForeignAmount},
                 new object[] {"PS_NO_NT1", EZInstance.GetTextString(464, false) + " - " + EZInstance.GetTextString(1923, true),   "N", EZInstance.TextNumericFormat.ForeignAmount},
                 new object[] {"PS_CO_NT1", EZInstance.GetTextString(464, false) + " - " + EZInstance.GetTextString(1924, true),   "N", EZInstance.TextNumericFormat.ForeignAmount},
                 new object[] {"DU_NO_NT1", EZInstance.GetTextString(554, true),   "N", EZInstance.TextNumericFormat.ForeignAmount}};

            // Holds 20 columns: the same six text columns, then the seven local and seven foreign
            // amount columns. Local captions are prefixed with EZInstance.DefaultCurrency and
            // foreign ones with text 320, so the two sets stay distinguishable side by side.
            this.BothCurrColNames = new object[20][]{ 
                 new object[] {"MA_HD", EZInstance.GetTextString(324, false) + " - " + EZInstance.GetTextString(644, true), "C", null},
                 new object[] {"TEN_HD", EZInstance.GetTextString(324, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(622, true), "C", null},
                 new object[] {"TEN_HD2", EZInstance.GetTextString(324, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(623, true), "C", null},
                 new object[] {"MA_DT", EZInstance.GetTextString(325, false) + " - " + EZInstance.GetTextString(644, true), "C", null},
                 new object[] {"TEN_DT", EZInstance.GetTextString(325, false) + " - " + EZInstance.GetTextString(1184, true), "C", null},
                 new object[] {"MA_TK", EZInstance.GetTextString(325, false) + " - " + EZInstance.GetTextString(328, true), "C", null},
                 new object[] {"PS_NO_DA", EZInstance.DefaultCurrency+" - "+EZInstance.GetTextString(968, false) + " - " + EZInstance.GetTextString(324, true), "N", EZInstance.TextNumericFormat.LocalAmount},
                 new object[] {"PS_CO_DA", EZInstance.DefaultCurrency+" - "+EZInstance.GetTextString(968, false) + " - " + EZInstance.GetTextString(538, true), "N", EZInstance.TextNumericFormat.LocalAmount},
                 new object[] {"DU_NO_DA", EZInstance.DefaultCurrency+" - "+EZInstance.GetTextString(968, false) + " - " + EZInstance.GetTextString(414, true), "N", EZInstance.TextNumericFormat.LocalAmount},
                 new object[] {"GIA_VON", EZInstance.DefaultCurrency+" - "+EZInstance.GetTextString(552, true), "N", EZInstance.TextNumericFormat.LocalAmount},
                 new object[] {"PS_NO_DA1", EZInstance.DefaultCurrency+" - "+EZInstance.GetTextString(464, false) + " - " + EZInstance.GetTextString(1923, true), "N", EZInstance.TextNumericFormat.LocalAmount},
                 new object[] {"PS_CO_DA1", EZInstance.DefaultCurrency+" - "+EZInstance.GetTextString(464, false) + " - " + EZInstance.GetTextString(1924, true), "N", EZInstance.TextNumericFormat.LocalAmount},
                 new object[] {"DU_NO_DA1", EZInstance.DefaultCurrency+" - "+EZInstance.GetTextString(554, true), "N", EZInstance.TextNumericFormat.LocalAmount},
                 new object[] {"PS_NO_NT", EZInstance.GetTextString(320, false)+" - "+EZInstance.GetTextString(968, false) + " - " + EZInstance.GetTextString(324, true),   "N", EZInstance.TextNumericFormat.ForeignAmount},
                 new object[] {"PS_CO_NT", EZInstance.GetTextString(320, false)+" - "+EZInstance.GetTextString(968, false) + " - " +EZInstance.GetTextString(538, true),   "N", EZInstance.TextNumericFormat.ForeignAmount},
                 new object[] {"DU_NO_NT", EZInstance.GetTextString(320, false)+" - "+EZInstance.GetTextString(968, false) + " - " +EZInstance.GetTextString(414, true),   "N", EZInstance.TextNumericFormat.ForeignAmount},
                 new object[] {"GIA_VON_NT", EZInstance.GetTextString(320, false)+" - "+EZInstance.GetTextString(552, true) ,   "N", EZInstance.TextNumericFormat.ForeignAmount},
                 new object[] {"PS_NO_NT1", EZInstance.GetTextString(320, false)+" - "+EZInstance.GetTextString(464, false) + " - " +EZInstance.GetTextString(1923, true),   "N", EZInstance.TextNumericFormat.ForeignAmount},
                 new object[] {"PS_CO_NT1", EZInstance.GetTextString(320, false)+" - "+EZInstance.GetTextString(464, false) + " - " +EZInstance.GetTextString(1924, true),   "N", EZInstance.TextNumericFormat.ForeignAmount},
                 new object[] {"DU_NO_NT1", EZInstance.GetTextString(320, false)+" - "+EZInstance.GetTextString(554, true),    "N", EZInstance.TextNumericFormat.ForeignAmount}};
            // The base call must come last, so it sees the arrays just filled.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // A partly typed or empty date box leaves Value as a non-DateTime, and the report is
            // silently skipped.
            if (!(this.TextStartDate.Value is DateTime) || !(this.TextEndDate.Value is DateTime))
                return;
            // Writing the dates back to the session makes them the default for later forms that
            // read StartWorkingDate and EndWorkingDate.
            EZInstance.StartWorkingDate = (DateTime)this.TextStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)this.TextEndDate.Value;

            // Builds the period line as text 273, the start date as dd/MM/yyyy, text 1322, then
            // the end date. OnSendParameters later copies it into txtFromToDate.
            this.DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", this.TextStartDate.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", this.TextEndDate.Value);

            ReportDataAccess dataAccess = new ReportDataAccess();

            // Passes the subsidiaries, both dates, the literal "N", the five filter codes in box
            // order, the session language and CurrencyIndex. LocalTable is set before
            // base.OnMakeReport runs.
            this.LocalTable = dataAccess.KTH11_Get(EZInstance.Subsidiaries, this.TextStartDate.Value,
                this.TextEndDate.Value, "N", this.TextAccountSearch.Value,
                this.TextDeptSearch.Value, this.TextJobSearch.Value, this.TextPartnerSearch.Value, this.TextContractSearch.Value,
                EZInstance.DefLanguage, this.CurrencyIndex);

            base.OnMakeReport();
        }

        /// <summary>
        /// Opens a detail report for the job on the current grid row.
        /// </summary>
        protected override void OnShowDetail()
        {
            // Casts the current row's bound item to DataRowView, so the grid must be bound through
            // a DataView-backed source.
            DataRow row = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;

            object jobCode = row["MA_HD"];
            // Rows with no job code open nothing.
            if (jobCode == null || jobCode == DBNull.Value)
                return;

            // Only the job filter is replaced, by the row's code. The other filters come from the
            // boxes as they are now, which may differ from those used for the report if the user
            // has since edited them.
            FormKCT04PTViewer viewer = new FormKCT04PTViewer(this.TextStartDate.Value, this.TextEndDate.Value,
                 this.TextAccountSearch.Value, this.TextDeptSearch.Value, jobCode, this.TextPartnerSearch.Value,
                 this.TextContractSearch.Value, this.CurrencyIndex);

            // The titles and report file are set after construction and before Show. The viewer
            // opens non-modally, so several can be open at once.
            viewer.TitleText = EZInstance.GetTextString(1391);
            viewer.ReportTitle = EZInstance.GetReportString(1391);
            viewer.ReportFile = "EPTR_KT_KTH12_Group";
            viewer.Show();
        }

        /// <summary>
        /// Sends the period and one line per filter to the printed report. Each filter line has the
        /// form label, ": ", merged names, " - ", code, newline. An empty code yields an empty
        /// string, so unused filters print nothing.
        /// </summary>
        protected override void OnSendParameters()
        {
            // Uses the period from the last OnMakeReport, not the current date boxes.
            this.StimulReport["txtFromToDate"] = this.DateTimeString;
            // For account 154 this gives text 416, ": ", the merge of the displayed name with
            // TEN_TK2, " - 154", then a newline.
            this.StimulReport["txtAccount"] = this.TextAccountSearch.Value.ToString() == "" ? "" : EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(this.TextAccountDisplay.Value, this.TextAccountSearch.GetFieldData("TEN_TK2")) + " - " + this.TextAccountSearch.Value + "\n";
            // Each line pairs the displayed name with the lookup's second-name field, such as
            // TEN_BP2, before the code.
            this.StimulReport["txtDept"] = this.TextDeptSearch.Value.ToString() == "" ? "" : EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(this.TextDeptDisplay.Value, this.TextDeptSearch.GetFieldData("TEN_BP2")) + " - " + this.TextDeptSearch.Value + "\n";
            this.StimulReport["txtJob"] = this.TextJobSearch.Value.ToString() == "" ? "" : EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(this.TextJobDisplay.Value, this.TextJobSearch.GetFieldData("TEN_HD2")) + " - " + this.TextJobSearch.Value + "\n";
            this.StimulReport["txtPartner"] = this.TextPartnerSearch.Value.ToString() == "" ? "" : EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(this.TextPartnerDisplay.Value, this.TextPartnerSearch.GetFieldData("TEN_NH_DT2")) + " - " + this.TextPartnerSearch.Value + "\n";
            this.StimulReport["txtContract"] = this.TextContractSearch.Value.ToString() == "" ? "" : EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(this.TextContractDisplay.Value, this.TextContractSearch.GetFieldData("TEN_DT2")) + " - " + this.TextContractSearch.Value + "\n";

        }
    }
}
