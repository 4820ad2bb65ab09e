/*
 * Collects filters for a report viewer derived from FormReportViewer: a date range, account,
 * department, reference, customer, customer group and a digit count. It loads the result table
 * through ReportDataAccess.KCD02_Get and passes header texts and filter captions to StimulReport.
 * InitializeComponent builds the filter panel. The default constructor then fills defaults, while
 * the parameterized one copies the caller's values and runs OnMakeReport at once. The digit count
 * N labels four balance columns with N, N+1 to 2N, 2N+1 to 3N and 3N. OnMakeReport writes the
 * chosen dates back into EZInstance, so the next default-constructed viewer starts from them.
 */
using System;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Each filter row pairs a TextSearch entry box (the _Ctrl field) with a disabled, borderless
    /// TextControl (the _Disp field) that the search box names as its TextDisplay. OnSendParameters
    /// reads both halves to build the report captions.
    /// </summary>
    public class FormKCD02CViewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;

        #region Controls

        /// <summary>
        /// Shows the account name for the code in tbAccount_Ctrl; both constructors fill it with
        /// GetFieldData(AccountName).
        /// </summary>
        private Controls.TextControl tbAccount_Disp;
        private Controls.TextSearch tbAccount_Ctrl;
        private Controls.LabelControl lbAccount;
        private Controls.TextControl tbCustomerGroup_Disp;
        private Controls.TextControl tbCustomer_Disp;
        private Controls.TextSearch tbCustomerGroup_Ctrl;
        private Controls.LabelControl lbCustomerGroup;
        private Controls.TextSearch tbCustomer_Ctrl;
        private Controls.LabelControl lbCustomerGroup_1;
        /// <summary>
        /// OnMakeReport casts this value and tbDateTo's value to DateTime, so both boxes must hold
        /// a DateTime when a report is made.
        /// </summary>
        private Controls.TextDate tbDateFrm;
        private Controls.LabelControl lbDateFrm;
        private Controls.TextDate tbDateTo;
        private Controls.LabelControl lbDateTo;
        private Controls.TextControl tbReferDesc_Disp;
        private Controls.TextControl tbDeptName_Disp;
        private Controls.TextSearch tbReference_Ctrl;
        private Controls.LabelControl lbInvNo;
        private Controls.TextSearch tbDeptName_Ctrl;
        private Controls.LabelControl lblDeptName;
        /// <summary>
        /// Holds N, which sets the range column headers and report labels and is passed to
        /// KCD02_Get.
        /// </summary>
        private Controls.TextNumeric tbNumOfDigit;
        private Controls.LabelControl lbNumOfDigit;

        #endregion //Controls

        #region FormInit

        /// <summary>
        /// Fills the filters from the current session state but, unlike the other constructor, does
        /// not call OnMakeReport.
        /// </summary>
        public FormKCD02CViewer()
        {
            InitializeComponent();

            // The account code goes in first; the next line then reads the AccountName field from
            // the same box into the display.
            this.tbAccount_Ctrl.Value = AccountCode;

            this.tbAccount_Disp.Value = this.tbAccount_Ctrl.GetFieldData(AccountName);

            // Matches the 7 hard-coded in OnGenerateColumns, so the headers built there agree with
            // the box until the user changes it.
            this.tbNumOfDigit.Value = 7;

            // These are the same EZInstance dates that OnMakeReport overwrites, so the range last
            // reported becomes the default here.
            this.tbDateFrm.Value = EZInstance.StartWorkingDate;
            this.tbDateTo.Value = EZInstance.EndWorkingDate;

            return;
        }


        /// <summary>
        /// Copies the given filter values into the boxes, fills each display name and builds the
        /// report immediately. tbNumOfDigit is not set here, so OnMakeReport uses whatever value
        /// the designer resources left in it.
        /// </summary>
        public FormKCD02CViewer(
            object pd_Ngay_Ct1
            , object pd_Ngay_Ct2
            , object ps_Tk
            , object ps_Ma_Bp
            , object ps_Ma_Hd
            , object ps_Ma_Nh_Dt
            , object ps_Ma_Dt
            , int pi_Loai_Tte

            )
        {
            InitializeComponent();

            // Set before OnMakeReport runs, because OnMakeReport chooses its header branch from
            // CurrencyIndex and also passes it to KCD02_Get.
            this.CurrencyIndex = pi_Loai_Tte;

            this.tbDateFrm.Value = pd_Ngay_Ct1;
            this.tbDateTo.Value = pd_Ngay_Ct2;
            this.tbAccount_Ctrl.Value = ps_Tk;
            this.tbCustomerGroup_Ctrl.Value = ps_Ma_Nh_Dt;
            this.tbCustomer_Ctrl.Value = ps_Ma_Dt;
            this.tbReference_Ctrl.Value = ps_Ma_Hd;
            this.tbDeptName_Ctrl.Value = ps_Ma_Bp;

            // Display names are read only after every code above has been assigned.
            this.tbAccount_Disp.Value = this.tbAccount_Ctrl.GetFieldData(AccountName);
            this.tbDeptName_Disp.Value = this.tbDeptName_Ctrl.GetFieldData(DeptName);
            this.tbReferDesc_Disp.Value = this.tbReference_Ctrl.GetFieldData(ReferDesc);
            this.tbCustomer_Disp.Value = this.tbCustomer_Ctrl.GetFieldData(CustomerName);
            this.tbCustomerGroup_Disp.Value = this.tbCustomerGroup_Ctrl.GetFieldData(CustomerGroupName);

            // OnMakeReport indexes DataGridBrowser columns 10 to 13, so those columns must already
            // exist when the constructor reaches this call.
            OnMakeReport();

            return;
        }
        protected override void Dispose(bool disposing)
        {
            // Frees the component container only on an explicit dispose and only when it was
            // created; the base form then disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion //FormInit

        #region Report Setup

        /// <summary>
        /// Creates the 21 filter controls, adds them all to ReportContainer.Panel1 while layout is
        /// suspended, then resumes it. Each search box gets its lookup TableName, its FieldDisplay
        /// field and its _Disp partner, uppercase input, MaxLength 32 and trimming. The date boxes
        /// use the mask 0000/00/00. Unlike the other four search boxes, the account box does not
        /// set EmptyIsValid. Finally it adds one bold, black-on-white dynamic font rule with
        /// condition "9" to DynamicFontColors.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCD02CViewer));
            PublicClass.DynamicFontColorClass _dynamicFontColorClass = new PublicClass.DynamicFontColorClass();

            #region Control Declarations

            this.tbAccount_Disp = new Controls.TextControl();
            this.tbAccount_Ctrl = new Controls.TextSearch();
            this.lbAccount = new Controls.LabelControl();
            this.tbCustomer_Disp = new Controls.TextControl();
            this.tbCustomer_Ctrl = new Controls.TextSearch();
            this.lbCustomerGroup_1 = new Controls.LabelControl();
            this.lbCustomerGroup = new Controls.LabelControl();
            this.tbCustomerGroup_Ctrl = new Controls.TextSearch();
            this.tbCustomerGroup_Disp = new Controls.TextControl();
            this.tbDateTo = new Controls.TextDate();
            this.lbDateTo = new Controls.LabelControl();
            this.tbDateFrm = new Controls.TextDate();
            this.lbDateFrm = new Controls.LabelControl();
            this.tbReferDesc_Disp = new Controls.TextControl();
            this.tbDeptName_Disp = new Controls.TextControl();
            this.tbReference_Ctrl = new Controls.TextSearch();
            this.lbInvNo = new Controls.LabelControl();
            this.tbDeptName_Ctrl = new Controls.TextSearch();
            this.lblDeptName = new Controls.LabelControl();
            this.tbNumOfDigit = new Controls.TextNumeric();
            this.lbNumOfDigit = new Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();

            // 
            //
            // ReportContainer.Panel1
            //
            // 
            this.ReportContainer.Panel1.Controls.Add(this.tbNumOfDigit);
            this.ReportContainer.Panel1.Controls.Add(this.tbReferDesc_Disp);
            this.ReportContainer.Panel1.Controls.Add(this.tbDeptName_Disp);
            this.ReportContainer.Panel1.Controls.Add(this.tbReference_Ctrl);
            this.ReportContainer.Panel1.Controls.Add(this.lbInvNo);
            this.ReportContainer.Panel1.Controls.Add(this.tbDeptName_Ctrl);
            this.ReportContainer.Panel1.Controls.Add(this.lblDeptName);
            this.ReportContainer.Panel1.Controls.Add(this.tbDateTo);
            this.ReportContainer.Panel1.Controls.Add(this.lbNumOfDigit);
            this.ReportContainer.Panel1.Controls.Add(this.lbDateTo);
            this.ReportContainer.Panel1.Controls.Add(this.tbDateFrm);
            this.ReportContainer.Panel1.Controls.Add(this.lbDateFrm);
            this.ReportContainer.Panel1.Controls.Add(this.tbCustomerGroup_Disp);
            this.ReportContainer.Panel1.Controls.Add(this.tbCustomer_Disp);
            this.ReportContainer.Panel1.Controls.Add(this.tbCustomerGroup_Ctrl);
            this.ReportContainer.Panel1.Controls.Add(this.lbCustomerGroup);
            this.ReportContainer.Panel1.Controls.Add(this.tbCustomer_Ctrl);
            this.ReportContainer.Panel1.Controls.Add(this.lbCustomerGroup_1);
            this.ReportContainer.Panel1.Controls.Add(this.tbAccount_Disp);
            this.ReportContainer.Panel1.Controls.Add(this.tbAccount_Ctrl);
            this.ReportContainer.Panel1.Controls.Add(this.lbAccount);
            this.ReportContainer.SplitterDistance = 200;
            this.ReportContainer.TabIndex = 0;

            // 
            // tbAccount_Disp
            // 
            this.tbAccount_Disp.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.tbAccount_Disp.BackColor = System.Drawing.SystemColors.Control;
            this.tbAccount_Disp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbAccount_Disp.CheckTextSearched = false;
            this.tbAccount_Disp.DisabledForeColor = System.Drawing.Color.Blue;
            this.tbAccount_Disp.Enabled = false;
            this.tbAccount_Disp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbAccount_Disp.ForeColor = System.Drawing.Color.Blue;
            this.tbAccount_Disp.Location = new System.Drawing.Point(229, 46);
            this.tbAccount_Disp.Name = "tbAccount_Disp";
            this.tbAccount_Disp.OldValue = null;
            this.tbAccount_Disp.Size = new System.Drawing.Size(458, 13);
            this.tbAccount_Disp.TabIndex = 1;
            this.tbAccount_Disp.Value = ((object)(resources.GetObject("tbAccount_Disp.Value")));

            // 
            // tbAccount_Ctrl
            // 
            this.tbAccount_Ctrl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAccount_Ctrl.CheckTextSearched = false;
            this.tbAccount_Ctrl.DisabledForeColor = System.Drawing.Color.Empty;
            this.tbAccount_Ctrl.FieldDisplay = AccountName;
            this.tbAccount_Ctrl.FieldName = string.Empty;
            this.tbAccount_Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbAccount_Ctrl.FoundIsValid = true;
            this.tbAccount_Ctrl.Location = new System.Drawing.Point(123, 42);
            this.tbAccount_Ctrl.MaxLength = 32;
            this.tbAccount_Ctrl.Name = "tbAccount_Ctrl";
            this.tbAccount_Ctrl.OldValue = null;
            this.tbAccount_Ctrl.Size = new System.Drawing.Size(100, 20);
            this.tbAccount_Ctrl.TabIndex = 3;
            this.tbAccount_Ctrl.TableName = AccountTable;
            this.tbAccount_Ctrl.TextDisplay = this.tbAccount_Disp;
            this.tbAccount_Ctrl.UserTextLength = global::EZInstance.TextControlLength.ItemCode;
            this.tbAccount_Ctrl.UserTrimMode = global::EZInstance.TextControlTrimMode.All;
            this.tbAccount_Ctrl.Value = ((object)(resources.GetObject("tbAccount_Ctrl.Value")));

            // 
            // lbAccount
            // 
            this.lbAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbAccount.Location = new System.Drawing.Point(12, 38);
            this.lbAccount.Name = "lbAccount";
            this.lbAccount.Size = new System.Drawing.Size(100, 28);
            this.lbAccount.TabIndex = 87;
            this.lbAccount.Text = "Account";
            this.lbAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbAccount.TextStringID = 416;

            // 
            // tbCustomer_Disp
            // 
            this.tbCustomer_Disp.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.tbCustomer_Disp.BackColor = System.Drawing.SystemColors.Control;
            this.tbCustomer_Disp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbCustomer_Disp.CheckTextSearched = false;
            this.tbCustomer_Disp.DisabledForeColor = System.Drawing.Color.Blue;
            this.tbCustomer_Disp.Enabled = false;
            this.tbCustomer_Disp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbCustomer_Disp.ForeColor = System.Drawing.Color.Blue;
            this.tbCustomer_Disp.Location = new System.Drawing.Point(229, 142);
            this.tbCustomer_Disp.Name = "tbCustomer_Disp";
            this.tbCustomer_Disp.OldValue = null;
            this.tbCustomer_Disp.Size = new System.Drawing.Size(458, 13);
            this.tbCustomer_Disp.TabIndex = 3;
            this.tbCustomer_Disp.Value = ((object)(resources.GetObject("tbCustomer_Disp.Value")));

            // 
            // tbCustomer_Ctrl
            // 
            this.tbCustomer_Ctrl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCustomer_Ctrl.CheckTextSearched = false;
            this.tbCustomer_Ctrl.DisabledForeColor = System.Drawing.Color.Empty;
            this.tbCustomer_Ctrl.EmptyIsValid = true;
            this.tbCustomer_Ctrl.FieldDisplay = CustomerName;
            this.tbCustomer_Ctrl.FieldName = string.Empty;
            this.tbCustomer_Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbCustomer_Ctrl.FoundIsValid = true;
            this.tbCustomer_Ctrl.Location = new System.Drawing.Point(123, 138);
            this.tbCustomer_Ctrl.MaxLength = 32;
            this.tbCustomer_Ctrl.Name = "tbCustomer_Ctrl";
            this.tbCustomer_Ctrl.OldValue = null;
            this.tbCustomer_Ctrl.Size = new System.Drawing.Size(100, 20);
            this.tbCustomer_Ctrl.TabIndex = 6;
            this.tbCustomer_Ctrl.TableName = CustomerTable;
            this.tbCustomer_Ctrl.TextDisplay = this.tbCustomer_Disp;
            this.tbCustomer_Ctrl.UserTextLength = global::EZInstance.TextControlLength.ItemCode;
            this.tbCustomer_Ctrl.UserTrimMode = global::EZInstance.TextControlTrimMode.All;
            this.tbCustomer_Ctrl.Value = ((object)(resources.GetObject("tbCustomer_Ctrl.Value")));

            // 
            // lbCustomerGroup_1
            // 
            this.lbCustomerGroup_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbCustomerGroup_1.Location = new System.Drawing.Point(12, 166);
            this.lbCustomerGroup_1.Name = "lbCustomerGroup_1";
            this.lbCustomerGroup_1.Size = new System.Drawing.Size(100, 28);
            this.lbCustomerGroup_1.TabIndex = 94;
            this.lbCustomerGroup_1.Text = "Customer";
            this.lbCustomerGroup_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCustomerGroup_1.TextStringID = 325;

            // 
            // lbCustomerGroup
            // 
            this.lbCustomerGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbCustomerGroup.Location = new System.Drawing.Point(12, 134);
            this.lbCustomerGroup.Name = "lbCustomerGroup";
            this.lbCustomerGroup.Size = new System.Drawing.Size(100, 28);
            this.lbCustomerGroup.TabIndex = 94;
            this.lbCustomerGroup.Text = "Customer Group";
            this.lbCustomerGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCustomerGroup.TextStringID = 1040;

            // 
            // tbCustomerGroup_Ctrl
            // 
            this.tbCustomerGroup_Ctrl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCustomerGroup_Ctrl.CheckTextSearched = false;
            this.tbCustomerGroup_Ctrl.DisabledForeColor = System.Drawing.Color.Empty;
            this.tbCustomerGroup_Ctrl.EmptyIsValid = true;
            this.tbCustomerGroup_Ctrl.FieldDisplay = CustomerGroupName;
            this.tbCustomerGroup_Ctrl.FieldName = string.Empty;
            this.tbCustomerGroup_Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbCustomerGroup_Ctrl.FoundIsValid = true;
            this.tbCustomerGroup_Ctrl.Location = new System.Drawing.Point(123, 170);
            this.tbCustomerGroup_Ctrl.MaxLength = 32;
            this.tbCustomerGroup_Ctrl.Name = "tbCustomerGroup_Ctrl";
            this.tbCustomerGroup_Ctrl.OldValue = null;
            this.tbCustomerGroup_Ctrl.Size = new System.Drawing.Size(100, 20);
            this.tbCustomerGroup_Ctrl.TabIndex = 7;
            this.tbCustomerGroup_Ctrl.TableName = CustomerGroupTable;
            this.tbCustomerGroup_Ctrl.TextDisplay = this.tbCustomerGroup_Disp;
            this.tbCustomerGroup_Ctrl.UserTextLength = global::EZInstance.TextControlLength.ItemCode;
            this.tbCustomerGroup_Ctrl.UserTrimMode = global::EZInstance.TextControlTrimMode.All;
            this.tbCustomerGroup_Ctrl.Value = ((object)(resources.GetObject("tbCustomerGroup_Ctrl.Value")));

            // 
            // tbCustomerGroup_Disp
            // 
            this.tbCustomerGroup_Disp.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.tbCustomerGroup_Disp.BackColor = System.Drawing.SystemColors.Control;
            this.tbCustomerGroup_Disp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbCustomerGroup_Disp.CheckTextSearched = false;
            this.tbCustomerGroup_Disp.DisabledForeColor = System.Drawing.Color.Blue;
            this.tbCustomerGroup_Disp.Enabled = false;
            this.tbCustomerGroup_Disp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbCustomerGroup_Disp.ForeColor = System.Drawing.Color.Blue;
            this.tbCustomerGroup_Disp.Location = new System.Drawing.Point(229, 174);
            this.tbCustomerGroup_Disp.Name = "tbCustomerGroup_Disp";
            this.tbCustomerGroup_Disp.OldValue = null;
            this.tbCustomerGroup_Disp.Size = new System.Drawing.Size(458, 13);
            this.tbCustomerGroup_Disp.TabIndex = 5;
            this.tbCustomerGroup_Disp.Value = ((object)(resources.GetObject("tbCustomerGroup_Disp.Value")));

            // 
            // tbDateFrm
            // 
            this.tbDateFrm.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tbDateFrm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbDateFrm.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tbDateFrm.Location = new System.Drawing.Point(123, 10);
            this.tbDateFrm.Mask = "0000/00/00";
            this.tbDateFrm.Name = "tbDateFrm";
            this.tbDateFrm.OldValue = null;
            this.tbDateFrm.Size = new System.Drawing.Size(100, 20);
            this.tbDateFrm.TabIndex = 0;
            this.tbDateFrm.Value = ((object)(resources.GetObject("tbDateFrm.Value")));

            // 
            // lbDateFrm
            // 
            this.lbDateFrm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbDateFrm.Location = new System.Drawing.Point(12, 6);
            this.lbDateFrm.Name = "lbDateFrm";
            this.lbDateFrm.Size = new System.Drawing.Size(100, 28);
            this.lbDateFrm.TabIndex = 98;
            this.lbDateFrm.Text = "Doc Date From";
            this.lbDateFrm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDateFrm.TextStringID = 273;

            // 
            // tbDateTo
            // 
            this.tbDateTo.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tbDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbDateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tbDateTo.Location = new System.Drawing.Point(351, 10);
            this.tbDateTo.Mask = "0000/00/00";
            this.tbDateTo.Name = "tbDateTo";
            this.tbDateTo.OldValue = null;
            this.tbDateTo.Size = new System.Drawing.Size(100, 20);
            this.tbDateTo.TabIndex = 1;
            this.tbDateTo.Value = ((object)(resources.GetObject("tbDateTo.Value")));

            // 
            // lbDateTo
            // 
            this.lbDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbDateTo.Location = new System.Drawing.Point(245, 6);
            this.lbDateTo.Name = "lbDateTo";
            this.lbDateTo.Size = new System.Drawing.Size(100, 28);
            this.lbDateTo.TabIndex = 97;
            this.lbDateTo.Text = "Doc Date To";
            this.lbDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbDateTo.TextStringID = 272;

            // 
            // tbReferDesc_Disp
            // 
            this.tbReferDesc_Disp.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.tbReferDesc_Disp.BackColor = System.Drawing.SystemColors.Control;
            this.tbReferDesc_Disp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbReferDesc_Disp.CheckTextSearched = false;
            this.tbReferDesc_Disp.DisabledForeColor = System.Drawing.Color.Blue;
            this.tbReferDesc_Disp.Enabled = false;
            this.tbReferDesc_Disp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbReferDesc_Disp.ForeColor = System.Drawing.Color.Blue;
            this.tbReferDesc_Disp.Location = new System.Drawing.Point(229, 110);
            this.tbReferDesc_Disp.Name = "tbReferDesc_Disp";
            this.tbReferDesc_Disp.OldValue = null;
            this.tbReferDesc_Disp.Size = new System.Drawing.Size(458, 13);
            this.tbReferDesc_Disp.TabIndex = 102;
            this.tbReferDesc_Disp.Value = ((object)(resources.GetObject("tbReferDesc_Disp.Value")));

            // 
            // tbDeptName_Disp
            // 
            this.tbDeptName_Disp.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.tbDeptName_Disp.BackColor = System.Drawing.SystemColors.Control;
            this.tbDeptName_Disp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDeptName_Disp.CheckTextSearched = false;
            this.tbDeptName_Disp.DisabledForeColor = System.Drawing.Color.Blue;
            this.tbDeptName_Disp.Enabled = false;
            this.tbDeptName_Disp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbDeptName_Disp.ForeColor = System.Drawing.Color.Blue;
            this.tbDeptName_Disp.Location = new System.Drawing.Point(229, 78);
            this.tbDeptName_Disp.Name = "tbDeptName_Disp";
            this.tbDeptName_Disp.OldValue = null;
            this.tbDeptName_Disp.Size = new System.Drawing.Size(458, 13);
            this.tbDeptName_Disp.TabIndex = 100;
            this.tbDeptName_Disp.Value = ((object)(resources.GetObject("tbDeptName_Disp.Value")));

            // 
            // tbReference_Ctrl
            // 
            this.tbReference_Ctrl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbReference_Ctrl.CheckTextSearched = false;
            this.tbReference_Ctrl.DisabledForeColor = System.Drawing.Color.Empty;
            this.tbReference_Ctrl.EmptyIsValid = true;
            this.tbReference_Ctrl.FieldDisplay = ReferDesc;
            this.tbReference_Ctrl.FieldName = string.Empty;
            this.tbReference_Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbReference_Ctrl.FoundIsValid = true;
            this.tbReference_Ctrl.Location = new System.Drawing.Point(123, 106);
            this.tbReference_Ctrl.MaxLength = 32;
            this.tbReference_Ctrl.Name = "tbReference_Ctrl";
            this.tbReference_Ctrl.OldValue = null;
            this.tbReference_Ctrl.Size = new System.Drawing.Size(100, 20);
            this.tbReference_Ctrl.TabIndex = 5;
            this.tbReference_Ctrl.TableName = ReferTable;
            this.tbReference_Ctrl.TextDisplay = this.tbReferDesc_Disp;
            this.tbReference_Ctrl.UserTextLength = global::EZInstance.TextControlLength.ItemCode;
            this.tbReference_Ctrl.UserTrimMode = global::EZInstance.TextControlTrimMode.All;
            this.tbReference_Ctrl.Value = ((object)(resources.GetObject("tbReference_Ctrl.Value")));

            // 
            // lbInvNo
            // 
            this.lbInvNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbInvNo.Location = new System.Drawing.Point(12, 70);
            this.lbInvNo.Name = "lbInvNo";
            this.lbInvNo.Size = new System.Drawing.Size(100, 28);
            this.lbInvNo.TabIndex = 104;
            this.lbInvNo.Text = "Reference";
            this.lbInvNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbInvNo.TextStringID = 323;

            // 
            // tbDeptName_Ctrl
            // 
            this.tbDeptName_Ctrl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbDeptName_Ctrl.CheckTextSearched = false;
            this.tbDeptName_Ctrl.DisabledForeColor = System.Drawing.Color.Empty;
            this.tbDeptName_Ctrl.EmptyIsValid = true;
            this.tbDeptName_Ctrl.FieldDisplay = DeptName;
            this.tbDeptName_Ctrl.FieldName = string.Empty;
            this.tbDeptName_Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbDeptName_Ctrl.FoundIsValid = true;
            this.tbDeptName_Ctrl.Location = new System.Drawing.Point(123, 74);
            this.tbDeptName_Ctrl.MaxLength = 32;
            this.tbDeptName_Ctrl.Name = "tbDeptName_Ctrl";
            this.tbDeptName_Ctrl.OldValue = null;
            this.tbDeptName_Ctrl.Size = new System.Drawing.Size(100, 20);
            this.tbDeptName_Ctrl.TabIndex = 4;
            this.tbDeptName_Ctrl.TableName = DeptTable;
            this.tbDeptName_Ctrl.TextDisplay = this.tbDeptName_Disp;
            this.tbDeptName_Ctrl.UserTextLength = global::EZInstance.TextControlLength.ItemCode;
            this.tbDeptName_Ctrl.UserTrimMode = global::EZInstance.TextControlTrimMode.All;
            this.tbDeptName_Ctrl.Value = ((object)(resources.GetObject("tbDeptName_Ctrl.Value")));

            // 
            // lblDeptName
            // 
            this.lblDeptName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDeptName.Location = new System.Drawing.Point(12, 102);
            this.lblDeptName.Name = "lblDeptName";
            this.lblDeptName.Size = new System.Drawing.Size(100, 28);
            this.lblDeptName.TabIndex = 103;
            this.lblDeptName.Text = "Dept";
            this.lblDeptName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDeptName.TextStringID = 324;

            // 
            // tbNumOfDigit
            // 
            this.tbNumOfDigit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbNumOfDigit.Location = new System.Drawing.Point(587, 10);
            this.tbNumOfDigit.Name = "tbNumOfDigit";
            this.tbNumOfDigit.NumericValue = new decimal(new int[] {
                            0,
                            0,
                            0,
                            0});
            this.tbNumOfDigit.OldValue = null;
            this.tbNumOfDigit.Size = new System.Drawing.Size(100, 20);
            this.tbNumOfDigit.TabIndex = 2;
            this.tbNumOfDigit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNumOfDigit.UserTextNumericFormat = global::EZInstance.TextNumericFormat.IntNumber;
            this.tbNumOfDigit.Value = ((object)(resources.GetObject("tbNumOfDigit.Value")));

            // 
            // lbNumOfDigit
            // 
            this.lbNumOfDigit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbNumOfDigit.Location = new System.Drawing.Point(481, 6);
            this.lbNumOfDigit.Name = "lbNumOfDigit";
            this.lbNumOfDigit.Size = new System.Drawing.Size(100, 28);
            this.lbNumOfDigit.TabIndex = 97;
            this.lbNumOfDigit.Text = "No of Digit";
            this.lbNumOfDigit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbNumOfDigit.TextStringID = 1318;

            #endregion Set Control Properties



            // 
            // FormKCD02CViewer
            // 
            CheckDetailMost = true;
            ClientSize = new System.Drawing.Size(1006, 688);
            _dynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
            _dynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
            _dynamicFontColorClass.DynamicFontColorCondition = "9";
            _dynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(_dynamicFontColorClass);
            this.Name = "FormKCD02CViewer";

            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion //Report Setup

        #region Report Action Event

        /// <summary>
        /// Fills the language mapping and the three column layouts (local, foreign, both
        /// currencies) before the base class builds columns from them.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            #region Fill Dynamic Language Columns

            // Cleared first so that repeated calls do not pile up duplicate language entries.
            this.DynamicLanguageColumns.Clear();

            // The local-language setting maps to ColLocalName and the foreign-language setting to
            // ColForeignName.
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, ColLocalName));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, ColForeignName));


            #endregion Fill Dynamic Language Columns

            // Fixed at 7 here. OnMakeReport later rewrites the same headers from tbNumOfDigit.
            // With 7: Begin2 = 8, Begin3 = 14, Begin4 = 15, End4 = 21, giving labels 7, 8-14,
            // 15-21 and 21.
            int intTmpNumOfDigit = 7;
            int intTmpBegin2 = intTmpNumOfDigit + 1;
            int intTmpBegin3 = intTmpNumOfDigit * 2;
            int intTmpBegin4 = intTmpBegin3 + 1;
            int intTmpEnd4 = intTmpNumOfDigit * 3;

            #region Fill LocalColNames

            // Each row is { column key, header text, alignment, numeric format or null }. This
            // layout has 15 rows, with DuCuoiLV1 to DuCuoiLV4 at positions 10 to 13, the indexes
            // OnMakeReport rewrites.
            LocalColNames = new object[][]
            {
                new object[] { ColTT, EZInstance.GetTextString(495, false) + DashSpace + EZInstance.GetTextString(284, true), XcenterAlign, null },
                new object[] { ColCtChu, EZInstance.GetTextString(495, false) + DashSpace + EZInstance.GetTextString(270, true), XleftAlign, null },
                new object[] { ColLocalName, EZInstance.GetTextString(345, false) + DashSpace + EZInstance.GetTextString(622, true), XleftAlign, null },
                new object[] { ColForeignName, EZInstance.GetTextString(345, false) + DashSpace + EZInstance.GetTextString(623, true), XleftAlign, null },
                new object[] { ReferCode, EZInstance.GetTextString(378, true), XleftAlign, null },
                new object[] { NgayCt, EZInstance.GetTextString(1690, true), XrightAlign, EZInstance.TextNumericFormat.IntNumber },
                new object[] { SoTien, EZInstance.GetTextString(1920, false) + DashSpace + EZInstance.GetTextString(968, true), XrightAlign, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { SoTien_NK, EZInstance.GetTextString(1920, false) + DashSpace + EZInstance.GetTextString(537, true), XrightAlign, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { TraTien, EZInstance.GetTextString(1920, false) + DashSpace + EZInstance.GetTextString(414, true), XrightAlign, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { DuDauKy, EZInstance.GetTextString(1321, true), XrightAlign, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { DuCuoiLV1, FirstRangePrefix + intTmpNumOfDigit.ToString(), XrightAlign, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { DuCuoiLV2, intTmpBegin2.ToString() + MinusChar + intTmpBegin3.ToString(), XrightAlign, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { DuCuoiLV3, intTmpBegin4.ToString() + MinusChar + intTmpEnd4.ToString(), XrightAlign, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { DuCuoiLV4, LastRangePrefix + intTmpEnd4.ToString(), XrightAlign, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { ColGhiChu, EZInstance.GetTextString(325, true), XleftAlign, null }
            };

            #endregion Fill LocalColNames

            #region Fill ForeignColNames

            // Same 15 positions as the local layout, but it uses the _NT amount keys with the
            // ForeignAmount format, so the range columns again sit at 10 to 13.
            ForeignColNames = new object[][]
            {
                new object[] { ColTT, EZInstance.GetTextString(495, false) + DashSpace + EZInstance.GetTextString(284, true), XcenterAlign, null },
                new object[] { ColCtChu, EZInstance.GetTextString(495, false) + DashSpace + EZInstance.GetTextString(270, true), XleftAlign, null },
                new object[] { ColLocalName, EZInstance.GetTextString(345, false) + DashSpace + EZInstance.GetTextString(622, true), XleftAlign, null },
                new object[] { ColForeignName, EZInstance.GetTextString(345, false) + DashSpace + EZInstance.GetTextString(623, true), XleftAlign, null },
                new object[] { ReferCode, EZInstance.GetTextString(378, true), XleftAlign, null },
                new object[] { NgayCt, EZInstance.GetTextString(1690, true), XrightAlign, EZInstance.TextNumericFormat.IntNumber },
                new object[] { SoTien_NT, EZInstance.GetTextString(1920, false) + DashSpace + EZInstance.GetTextString(968, true), XrightAlign, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { SoTien_NK_NT, EZInstance.GetTextString(1920, false) + DashSpace + EZInstance.GetTextString(537, true), XrightAlign, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { TraTien_NT, EZInstance.GetTextString(1920, false) + DashSpace + EZInstance.GetTextString(414, true), XrightAlign, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { DuDauKy_NT, EZInstance.GetTextString(1321, true), XrightAlign, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { DuCuoiNT1, FirstRangePrefix + intTmpNumOfDigit.ToString(), XrightAlign, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { DuCuoiNT2, intTmpBegin2.ToString() + MinusChar + intTmpBegin3.ToString(), XrightAlign, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { DuCuoiNT3, intTmpBegin4.ToString() + MinusChar + intTmpEnd4.ToString(), XrightAlign, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { DuCuoiNT4, LastRangePrefix + intTmpEnd4.ToString(), XrightAlign, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { ColGhiChu, EZInstance.GetTextString(325, true), XleftAlign, null }
            };

            #endregion Fill ForeignColNames

            #region Fill BothCurrColNames

            // 23 rows. Positions 0 to 13 repeat the local layout with headers prefixed by
            // DefaultCurrency. Positions 14 to 21 hold the foreign amounts prefixed by text string
            // 320, with DuCuoiNT1 to DuCuoiNT4 at 18 to 21, and ColGhiChu is last at 22.
            BothCurrColNames = new object[][]
            {
                new object[] { ColTT, EZInstance.GetTextString(495, false) + DashSpace + EZInstance.GetTextString(284, true), XcenterAlign, null },
                new object[] { ColCtChu, EZInstance.GetTextString(495, false) + DashSpace + EZInstance.GetTextString(270, true), XleftAlign, null },
                new object[] { ColLocalName, EZInstance.GetTextString(345, false) + DashSpace + EZInstance.GetTextString(622, true), XleftAlign, null },
                new object[] { ColForeignName, EZInstance.GetTextString(345, false) + DashSpace + EZInstance.GetTextString(623, true), XleftAlign, null },
                new object[] { ReferCode, EZInstance.GetTextString(378, true), XleftAlign, null },
                new object[] { NgayCt, EZInstance.GetTextString(1690, true), XrightAlign, EZInstance.TextNumericFormat.IntNumber },
                new object[] { SoTien, EZInstance.DefaultCurrency + DashSpace + EZInstance.GetTextString(1920, false) + DashSpace + EZInstance.GetTextString(968, true), XrightAlign, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { SoTien_NK, EZInstance.DefaultCurrency + DashSpace + EZInstance.GetTextString(1920, false) + DashSpace + EZInstance.GetTextString(537, true), XrightAlign, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { TraTien, EZInstance.DefaultCurrency + DashSpace + EZInstance.GetTextString(1920, false) + DashSpace + EZInstance.GetTextString(414, true), XrightAlign, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { DuDauKy, EZInstance.DefaultCurrency + DashSpace + EZInstance.GetTextString(1321, true), XrightAlign, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { DuCuoiLV1, EZInstance.DefaultCurrency + DashFirstRangePrefix + intTmpNumOfDigit.ToString(), XrightAlign, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { DuCuoiLV2, EZInstance.DefaultCurrency + DashSpace + intTmpBegin2.ToString() + MinusChar + intTmpBegin3.ToString(), XrightAlign, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { DuCuoiLV3, EZInstance.DefaultCurrency + DashSpace + intTmpBegin4.ToString() + MinusChar + intTmpEnd4.ToString(), XrightAlign, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { DuCuoiLV4, EZInstance.DefaultCurrency + DashLastRangePrefix + intTmpEnd4.ToString(), XrightAlign, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { SoTien_NT, EZInstance.GetTextString(320, false) + DashSpace + EZInstance.GetTextString(1920, false) + DashSpace + EZInstance.GetTextString(968, true), XrightAlign, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { SoTien_NK_NT, EZInstance.GetTextString(320, false) + DashSpace + EZInstance.GetTextString(1920, false) + DashSpace + EZInstance.GetTextString(537, true), XrightAlign, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { TraTien_NT, EZInstance.GetTextString(320, false) + DashSpace + EZInstance.GetTextString(1920, false) + DashSpace + EZInstance.GetTextString(414, true), XrightAlign, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { DuDauKy_NT, EZInstance.GetTextString(320, false) + DashSpace + EZInstance.GetTextString(1321, true), XrightAlign, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { DuCuoiNT1, EZInstance.GetTextString(320, false) + DashFirstRangePrefix + intTmpNumOfDigit.ToString(), XrightAlign, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { DuCuoiNT2, EZInstance.GetTextString(320, false) + DashSpace + intTmpBegin2.ToString() + MinusChar + intTmpBegin3.ToString(), XrightAlign, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { DuCuoiNT3, EZInstance.GetTextString(320, false) + DashSpace + intTmpBegin4.ToString() + MinusChar + intTmpEnd4.ToString(), XrightAlign, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { DuCuoiNT4, EZInstance.GetTextString(320, false) + DashLastRangePrefix + intTmpEnd4.ToString(), XrightAlign, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { ColGhiChu, EZInstance.GetTextString(325, true), XleftAlign, null }
            };

            #endregion Fill BothCurrColNames

            // Called last so the base sees the arrays and language columns just filled.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Relabels the range columns for the current digit count, stores the date range, loads
        /// LocalTable through KCD02_Get, then lets the base finish.
        /// </summary>
        protected override void OnMakeReport()
        {
            #region Update DataGridView Column Text

            // The explicit decimal-to-int cast truncates toward zero, so 7.9 becomes 7.
            int intTmpNumOfDigit = (int)this.tbNumOfDigit.NumericValue;
            int intTmpBegin2 = intTmpNumOfDigit + 1;
            int intTmpBegin3 = intTmpNumOfDigit * 2;
            int intTmpBegin4 = intTmpBegin3 + 1;
            int intTmpEnd4 = intTmpNumOfDigit * 3;

            // In the both-currencies layout the local headers carry the DefaultCurrency prefix,
            // matching BothCurrColNames.
            if (CurrencyIndex == (int)EZInstance.DataCurrencyIndex.Both)
            {
                this.DataGridBrowser.Columns[10].HeaderText = EZInstance.DefaultCurrency + DashFirstRangeGridPrefix + intTmpNumOfDigit.ToString();
                this.DataGridBrowser.Columns[11].HeaderText = EZInstance.DefaultCurrency + DashSpace + intTmpBegin2.ToString() + MinusChar + intTmpBegin3.ToString();
                this.DataGridBrowser.Columns[12].HeaderText = EZInstance.DefaultCurrency + DashSpace + intTmpBegin4.ToString() + MinusChar + intTmpEnd4.ToString();
                this.DataGridBrowser.Columns[13].HeaderText = EZInstance.DefaultCurrency + DashLastRangePrefix + intTmpEnd4.ToString();
            }
            else
            {
                // Single-currency headers carry no currency prefix. The first one uses
                // FirstRangeGridPrefix rather than the FirstRangePrefix used in OnGenerateColumns.
                this.DataGridBrowser.Columns[10].HeaderText = FirstRangeGridPrefix + intTmpNumOfDigit.ToString();
                this.DataGridBrowser.Columns[11].HeaderText = intTmpBegin2.ToString() + MinusChar + intTmpBegin3.ToString();
                this.DataGridBrowser.Columns[12].HeaderText = intTmpBegin4.ToString() + MinusChar + intTmpEnd4.ToString();
                this.DataGridBrowser.Columns[13].HeaderText = LastRangePrefix + intTmpEnd4.ToString();
            }

            // Of the three layouts, only the 23-row both-currency one has more than 20 entries. In
            // it, positions 18 to 21 are the foreign range columns.
            if (this.DataGridBrowser.Columns.Count > 20)
            {
                this.DataGridBrowser.Columns[18].HeaderText = EZInstance.GetTextString(320, false) + DashFirstRangeGridPrefix + intTmpNumOfDigit.ToString();
                this.DataGridBrowser.Columns[19].HeaderText = EZInstance.GetTextString(320, false) + DashSpace + intTmpBegin2.ToString() + MinusChar + intTmpBegin3.ToString();
                this.DataGridBrowser.Columns[20].HeaderText = EZInstance.GetTextString(320, false) + DashSpace + intTmpBegin4.ToString() + MinusChar + intTmpEnd4.ToString();
                this.DataGridBrowser.Columns[21].HeaderText = EZInstance.GetTextString(320, false) + DashLastRangePrefix + intTmpEnd4.ToString();
            }

            #endregion Update DataGridView Column Text

            // Writes the range into shared EZInstance state. The cast fails if either box does not
            // hold a DateTime.
            EZInstance.StartWorkingDate = (DateTime)this.tbDateFrm.Value;
            EZInstance.EndWorkingDate = (DateTime)this.tbDateTo.Value;

            // Stored for OnSendParameters, which passes it to the report as RptDateTimeString.
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format(DateFormatString, this.tbDateFrm.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format(DateFormatString, this.tbDateTo.Value);

            ReportDataAccess tmpFSDAL = new ReportDataAccess();

            // Passes the raw Value objects of the filter boxes, so an empty filter reaches
            // KCD02_Get as whatever its box holds. The returned table replaces LocalTable before
            // the base call.
            this.LocalTable = tmpFSDAL.KCD02_Get(EZInstance.Subsidiaries
                , this.tbDateFrm.Value
                , this.tbDateTo.Value
                                , this.tbNumOfDigit.NumericValue
                                , XleftAlign
                                , this.tbAccount_Ctrl.Value
                , this.tbDeptName_Ctrl.Value
                                , this.tbReference_Ctrl.Value
                , this.tbCustomer_Ctrl.Value
                , this.tbCustomerGroup_Ctrl.Value
                                , EZInstance.DefLanguage
                                , this.CurrencyIndex );

            // Runs after LocalTable is assigned so the base works on the new data.
            base.OnMakeReport();

            return;
        }

        /// <summary>
        /// Fills the report's text parameters: the date line, one caption per filter and the four
        /// range labels.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport[ RptDateTimeString] = DateTimeString;

            // Value must be non-null because ToString is called on it. An empty code gives an
            // empty caption for that filter.
            if (string.IsNullOrEmpty(this.tbAccount_Ctrl.Value.ToString()))
            {
                StimulReport[ RptTK] = string.Empty;
            }
            else
            {
                // Caption form: report string, COLONSPACE, the local and foreign names merged by
                // MergeReportString, then the code in parentheses.
                StimulReport[ RptTK] = EZInstance.GetReportString(416) + COLONSPACE + EZInstance.MergeReportString(this.tbAccount_Disp.Value, this.tbAccount_Ctrl.GetFieldData(AccountForeignName)) + " (" + this.tbAccount_Ctrl.Value + ")";

            }

            if (string.IsNullOrEmpty(this.tbDeptName_Ctrl.Value.ToString()))
            {
                StimulReport[ RptMa_BP] = string.Empty;
            }
            else
            {
                // Same pattern as the account caption, using the department display and its
                // foreign name field.
                StimulReport[ RptMa_BP] = EZInstance.GetReportString(323) + COLONSPACE + EZInstance.MergeReportString(this.tbDeptName_Disp.Value, this.tbDeptName_Ctrl.GetFieldData(DeptForeignName)) + " (" + this.tbDeptName_Ctrl.Value + ")";
            }

            if (string.IsNullOrEmpty(this.tbReference_Ctrl.Value.ToString()))
            {
                StimulReport[ RptMa_HD] = string.Empty;
            }
            else
            {
                // Same pattern for the reference, merging tbReferDesc_Disp with the
                // ReferForeignDesc field.
                StimulReport[ RptMa_HD] = EZInstance.GetReportString(324) + COLONSPACE + EZInstance.MergeReportString(this.tbReferDesc_Disp.Value, this.tbReference_Ctrl.GetFieldData(ReferForeignDesc)) + " (" + this.tbReference_Ctrl.Value + ")";

            }

            if (string.IsNullOrEmpty(this.tbCustomer_Ctrl.Value.ToString()))
            {
                StimulReport[ RptMa_DT] = string.Empty;
            }
            else
            {
                // Same pattern for the customer box, writing to RptMa_DT.
                StimulReport[RptMa_DT] = EZInstance.GetReportString(1040) + COLONSPACE + EZInstance.MergeReportString(this.tbCustomer_Disp.Value, this.tbCustomer_Ctrl.GetFieldData(CustomerForeignName)) + " (" + this.tbCustomer_Ctrl.Value + ")";

            }

            if (string.IsNullOrEmpty(this.tbCustomerGroup_Ctrl.Value.ToString()))
            {
                StimulReport[ RptMa_KH] = string.Empty;
            }
            else
            {
                // Same pattern for the customer group box, writing to RptMa_KH.
                StimulReport[ RptMa_KH] = EZInstance.GetReportString(325) + COLONSPACE + EZInstance.MergeReportString(this.tbCustomerGroup_Disp.Value, this.tbCustomerGroup_Ctrl.GetFieldData(CustomerGroupForeignName)) + " (" + this.tbCustomerGroup_Ctrl.Value + ")";

            }

            // Recomputed the same way as in OnMakeReport. With N = 10 the labels are 10, 11-20,
            // 21-30 and 30.
            int intTmpNumOfDigit = (int)this.tbNumOfDigit.NumericValue;
            int intTmpBegin2 = intTmpNumOfDigit + 1;
            int intTmpBegin3 = intTmpNumOfDigit * 2;
            int intTmpBegin4 = intTmpBegin3 + 1;
            int intTmpEnd4 = intTmpNumOfDigit * 3;


            // The report always gets the plain labels without a currency prefix, whatever
            // CurrencyIndex is.
            StimulReport[RptDuCuoiLV1] = FirstRangeGridPrefix + intTmpNumOfDigit.ToString();
            StimulReport[RptDuCuoiLV2] = intTmpBegin2.ToString() + MinusChar + intTmpBegin3.ToString();
            StimulReport[RptDuCuoiLV3] = intTmpBegin4.ToString() + MinusChar + intTmpEnd4.ToString();
            StimulReport[RptDuCuoiLV4] = LastRangePrefix + intTmpEnd4.ToString();
        }

        #endregion //Report Action Event

    }
}
