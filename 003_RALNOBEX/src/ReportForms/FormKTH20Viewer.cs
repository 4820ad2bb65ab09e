/*
 * Runs a filtered report: the user picks a date range plus account, department, contract, bank and
 * object codes, and the rows come from ReportDataAccess.KTH20_Get into LocalTable before the base
 * viewer takes over. Each constructor fills the filter boxes, and the parameterised one builds the
 * report at once. OnGenerateColumns defines three column layouts, one each for local, foreign and
 * both currencies. OnSendParameters turns the filters into caption text for the Stimulsoft report.
 * OnShowDetail opens FormKTH18Viewer for the selected row. Each run writes its dates back into
 * EZInstance's shared working period.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using RALNOBEX.Controls;
using static RALNOBEX.PublicClass;
using NorvaVel;


namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Each TextSearch field takes a code and is paired, through its TextDisplay, with a disabled
    /// blue TextControl that shows the looked-up name.
    /// </summary>
    public class FormKTH20Viewer : FormReportViewer
    {
        #region Fields
        private IContainer components;

        private TextControl TxtAccountName;
        private TextSearch TxtAccount;
        private LabelControl label5;
        /// <summary>
        /// TxtToAccountCode is the name display bound to TxtToDepartmentCode, not to TxtToAccount;
        /// the pairs are wired that way in InitializeComponent and read that way in
        /// OnSendParameters.
        /// </summary>
        private TextControl TxtToAccountName;
        private TextControl TxtToAccountCode;
        private TextSearch TxtToAccount;
        private LabelControl label4;
        private TextSearch TxtToDepartmentCode;
        private LabelControl label7;
        private TextDate DtpEndDate;
        private LabelControl label8;
        private TextDate DtpStartDate;
        private LabelControl label9;

        private TextControl TxtDeptName;
        private TextControl TxtContractName;
        private TextSearch TxtDepartment;
        private LabelControl label3;
        private TextSearch TxtContract;
        private LabelControl label2;
        #endregion

        #region Constructor
        /// <summary>
        /// Starts from the shared working period, so the dates match the last run of any report
        /// that wrote them back. This constructor does not build the report itself.
        /// </summary>
        public FormKTH20Viewer()
        {
            InitializeComponent();

            DtpStartDate.Value = EZInstance.StartWorkingDate;
            DtpEndDate.Value = EZInstance.EndWorkingDate;
            // TxtAccount is the only search box that InitializeComponent does not mark
            // EmptyIsValid, so it starts with a code.
            TxtAccount.Value = "1";
        }

        /// <summary>
        /// Takes every filter as a plain object and assigns it straight to the matching box. The
        /// box order differs from the parameter names: ps_Ma_Nh_Dt goes to TxtToAccount and
        /// ps_Ma_Dt to TxtToDepartmentCode.
        /// </summary>
        public FormKTH20Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2,
            object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt,
            int pi_Loai_Tte)
        {
            InitializeComponent();
            
            // Must be set before OnMakeReport runs at the end of this constructor, because
            // KTH20_Get receives CurrencyIndex.
            CurrencyIndex = pi_Loai_Tte;

            DtpStartDate.Value = pd_Ngay_Ct1;
            DtpEndDate.Value = pd_Ngay_Ct2;
            TxtAccount.Value = ps_Tk;
            TxtDepartment.Value = ps_Ma_Bp;
            TxtContract.Value = ps_Ma_Hd;
            TxtToAccount.Value = ps_Ma_Nh_Dt;
            TxtToDepartmentCode.Value = ps_Ma_Dt;

            // Names are read only after all codes are assigned, so the display boxes match the
            // passed codes before the report is built and captioned.
            TxtAccountName.Value = TxtAccount.GetFieldData("ten_tk");
            TxtDeptName.Value = TxtDepartment.GetFieldData("ten_bp");
            TxtContractName.Value = TxtContract.GetFieldData("ten_hd");
            TxtToAccountName.Value = TxtToAccount.GetFieldData("ten_nh");
            TxtToAccountCode.Value = TxtToDepartmentCode.GetFieldData("ten_dt");

            // Builds the report immediately, without waiting for the user to press anything.
            OnMakeReport();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Each row is {data column, header text, display flag, numeric format}. The three arrays
        /// share the code, name, date and ratio columns and differ only in the amount columns. The
        /// local layout uses t_no_nt, t_co_nt and s_no_nt. The foreign layout uses the nt_
        /// versions. The both-currencies layout has all six, with headers prefixed by
        /// DefaultCurrency or text 320 to tell them apart.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so that a second call does not register ten_bp and ten_bp2 twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ten_bp"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ten_bp2"));

            LocalColNames = new object[][]
            {
                new object[] { "ma_bp", EZInstance.GetTextString(1805), CENTER_ALIGN_FIELD, null },
                new object[] { "ma_bp_ch", EZInstance.GetTextString(1803, false) + " " + EZInstance.GetTextString(644), VIA_LANGUAGE_FIELD + "; ten_bp", null },
                new object[] { "ten_bp", EZInstance.GetTextString(1803, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622), DYNAMIC_FIELD_LOCATION, null },
                new object[] { "ten_bp2", EZInstance.GetTextString(1803, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(623), DYNAMIC_FIELD_LOCATION, null },
                new object[] { "t_no_nt", EZInstance.GetTextString(1812), TXTNUMERIC_FIELD_FORMAT, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "t_co_nt", EZInstance.GetTextString(1808), TXTNUMERIC_FIELD_FORMAT, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "s_no_nt", EZInstance.GetTextString(1807), TXTNUMERIC_FIELD_FORMAT, EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "ngay_ct", EZInstance.GetTextString(1806), CENTER_ALIGN_FIELD, null },
                new object[] { "t_no_tt", EZInstance.GetTextString(1929, false) + " " + EZInstance.GetTextString(1805), TXTNUMERIC_FIELD_FORMAT, EZInstance.TextNumericFormat.Percent },
                new object[] { "t_co_tt", EZInstance.GetTextString(1929, false) + " " + EZInstance.GetTextString(1928), TXTNUMERIC_FIELD_FORMAT, EZInstance.TextNumericFormat.Percent }
            };

            ForeignColNames = new object[][]
            {
                new object[] { "ma_bp", EZInstance.GetTextString(1805), CENTER_ALIGN_FIELD, null },
                new object[] { "ma_bp_ch", EZInstance.GetTextString(1803, false) + " " + EZInstance.GetTextString(644), VIA_LANGUAGE_FIELD + "; ten_bp", null },
                new object[] { "ten_bp", EZInstance.GetTextString(1803, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622), DYNAMIC_FIELD_LOCATION, null },
                new object[] { "ten_bp2", EZInstance.GetTextString(1803, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(623), DYNAMIC_FIELD_LOCATION, null },
                new object[] { "nt_t_no_nt", EZInstance.GetTextString(1812), TXTNUMERIC_FIELD_FORMAT, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "nt_t_co_nt", EZInstance.GetTextString(1808), TXTNUMERIC_FIELD_FORMAT, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "nt_s_no_nt", EZInstance.GetTextString(1807), TXTNUMERIC_FIELD_FORMAT, EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "ngay_ct", EZInstance.GetTextString(1806), CENTER_ALIGN_FIELD, null },
                new object[] { "t_no_tt", EZInstance.GetTextString(1929, false) + " " + EZInstance.GetTextString(1805), TXTNUMERIC_FIELD_FORMAT, EZInstance.TextNumericFormat.Percent },
                new object[] { "t_co_tt", EZInstance.GetTextString(1929, false) + " " + EZInstance.GetTextString(1928), TXTNUMERIC_FIELD_FORMAT, EZInstance.TextNumericFormat.Percent }
            };

            BothCurrColNames = new object[][]
            {
                new object[] { "ma_bp", EZInstance.GetTextString(1805), CENTER_ALIGN_FIELD, null },
                new object[] { "ma_bp_ch", EZInstance.GetTextString(1803, false) + " " + EZInstance.GetTextString(644), VIA_LANGUAGE_FIELD + "; ten_bp", null },
                new object[] { "ten_bp", EZInstance.GetTextString(1803, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622), DYNAMIC_FIELD_LOCATION, null },
                new object[] { "ten_bp2", EZInstance.GetTextString(1803, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(623), DYNAMIC_FIELD_LOCATION, null },
                new object[] {"t_no_nt", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1812), TXTNUMERIC_FIELD_FORMAT, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"t_co_nt", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1808), TXTNUMERIC_FIELD_FORMAT, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"s_no_nt", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1807), TXTNUMERIC_FIELD_FORMAT, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"nt_t_no_nt", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(1812), TXTNUMERIC_FIELD_FORMAT, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"nt_t_co_nt", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(1808), TXTNUMERIC_FIELD_FORMAT, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"nt_s_no_nt", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(1807), TXTNUMERIC_FIELD_FORMAT, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] { "ngay_ct", EZInstance.GetTextString(1806), CENTER_ALIGN_FIELD, null },
                new object[] { "t_no_tt", EZInstance.GetTextString(1929, false) + " " + EZInstance.GetTextString(1805), TXTNUMERIC_FIELD_FORMAT, EZInstance.TextNumericFormat.Percent },
                new object[] { "t_co_tt", EZInstance.GetTextString(1929, false) + " " + EZInstance.GetTextString(1928), TXTNUMERIC_FIELD_FORMAT, EZInstance.TextNumericFormat.Percent }
            };

            // Called last, after all three arrays and the language columns are in place.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// The casts require both date boxes to hold DateTime values. Writing them back makes this
        /// range the default for the next default-constructed viewer.
        /// </summary>
        protected override void OnMakeReport()
        {
            EZInstance.StartWorkingDate = (DateTime)DtpStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)DtpEndDate.Value;

            // Produces text such as report string 273, the start date, report string 1322, then
            // the end date, each date formatted with TextDateFormat. OnSendParameters passes it on
            // as cs_Ngay_Lap.
            DateTimeString = EZInstance.GetReportString(273) + " " +
                string.Format(EZFormat.TextDateFormat, DtpStartDate.Value) + " " +
                EZInstance.GetReportString(1322) + " " +
                string.Format(EZFormat.TextDateFormat, DtpEndDate.Value);

            ReportDataAccess zReportDataAccess = new ReportDataAccess();
            
            // Filter values go through unchanged, empty ones included. LocalTable must be filled
            // before the base call at the end of this method.
            LocalTable = zReportDataAccess.KTH20_Get(EZInstance.Subsidiaries,
                DtpStartDate.Value, DtpEndDate.Value,
                TxtAccount.Value, TxtDepartment.Value, TxtContract.Value, TxtToAccount.Value, TxtToDepartmentCode.Value,
                EZInstance.DefLanguage, CurrencyIndex);

            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // DBNull.ToString() gives an empty string, so a row with a null or empty CtMaBp opens
            // nothing.
            DataRow zrow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object zdept_id = zrow[CtMaBp];
            object zcash_id = zrow[CtMaBpCh];
            if (string.IsNullOrEmpty(zdept_id.ToString())) return;

            // Passes the row's CtMaBp value third and its CtMaBpCh value fifth, and carries over
            // the other filters. The range runs from the enterprise opening date to this form's
            // end date, not from DtpStartDate.
            FormKTH18Viewer viewer = new FormKTH18Viewer(EZInstance.OpeningDateOfEnterprise, DtpEndDate.Value,
                zdept_id, TxtDepartment.Value, zcash_id, TxtToAccount.Value, TxtToDepartmentCode.Value,
                CurrencyIndex);
            // Title, caption and layout file are set before Show so the new viewer opens with
            // them.
            viewer.TitleText = EZInstance.GetTextString(1802);
            viewer.ReportTitle = EZInstance.GetReportString(1802);
            viewer.ReportFile = "KTH18.mrt";
            viewer.Show();
        }

        /// <summary>
        /// Each filter yields an empty string when its box is empty. Otherwise it becomes a report
        /// caption, the merged name, then the code in parentheses. For example, account 1111
        /// becomes report string 416, a space, the merged name, then " (1111)".
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport[cs_Ngay_Lap] = DateTimeString;
            StimulReport[cs_Tk] = string.IsNullOrEmpty(TxtAccount.Value.ToString()) ? string.Empty :
                EZInstance.GetReportString(416) + " " + EZInstance.MergeReportString(TxtAccountName.Value, TxtAccount.GetFieldData("ten_tk")) + " (" + TxtAccount.Value + ")";

            StimulReport[cs_Ma_Bp] = string.IsNullOrEmpty(TxtDepartment.Value.ToString()) ? string.Empty :
                EZInstance.GetReportString(323) + " " + EZInstance.MergeReportString(TxtDeptName.Value, TxtDepartment.GetFieldData("ten_bp")) + " (" + TxtDepartment.Value + ")";
            
            StimulReport[cs_Ma_Hd] = string.IsNullOrEmpty(TxtContract.Value.ToString()) ? string.Empty :
                EZInstance.GetReportString(324) + " " + EZInstance.MergeReportString(TxtContractName.Value, TxtContract.GetFieldData("ten_hd")) + " (" + TxtContract.Value + ")";            

            StimulReport[cs_Ma_Nh_Dt] = string.IsNullOrEmpty(TxtToAccount.Value.ToString()) ? string.Empty :
                EZInstance.GetReportString(1040) + " " + EZInstance.MergeReportString(TxtToAccountName.Value, TxtToAccount.GetFieldData("ten_nh")) + " (" + TxtToAccount.Value + ")";

            // Uses TxtToAccountCode as the name source because that box is TxtToDepartmentCode's
            // display.
            StimulReport[cs_Ma_Dt] = string.IsNullOrEmpty(TxtToDepartmentCode.Value.ToString()) ? string.Empty :
                EZInstance.GetReportString(325) + " " + EZInstance.MergeReportString(TxtToAccountCode.Value, TxtToDepartmentCode.GetFieldData("ten_dt")) + " (" + TxtToDepartmentCode.Value + ")";
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Releases the designer container when it exists, then lets the base form dispose its own
        /// parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: each TextSearch is tied to a lookup table through TableName, to a name
        /// column through FieldDisplay, and to its name box through TextDisplay. The Values loaded
        /// from resources here are replaced by whichever constructor runs next.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH20Viewer));
            RALNOBEX.PublicClass.DynamicFontColorClass dynamicFontColor1 = new RALNOBEX.PublicClass.DynamicFontColorClass();
            this.TxtAccountName = new RALNOBEX.Controls.TextControl();
            this.TxtAccount = new RALNOBEX.Controls.TextSearch();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            this.TxtToDepartmentCode = new RALNOBEX.Controls.TextSearch();
            this.TxtToAccountCode = new RALNOBEX.Controls.TextControl();
            this.TxtToAccount = new RALNOBEX.Controls.TextSearch();
            this.label4 = new RALNOBEX.Controls.LabelControl();
            this.label7 = new RALNOBEX.Controls.LabelControl();
            this.label3 = new RALNOBEX.Controls.LabelControl();
            this.TxtToAccountName = new RALNOBEX.Controls.TextControl();
            this.DtpEndDate = new RALNOBEX.Controls.TextDate();
            this.label8 = new RALNOBEX.Controls.LabelControl();
            this.DtpStartDate = new RALNOBEX.Controls.TextDate();
            this.label9 = new RALNOBEX.Controls.LabelControl();
            this.TxtDeptName = new RALNOBEX.Controls.TextControl();
            this.TxtContractName = new RALNOBEX.Controls.TextControl();
            this.TxtDepartment = new RALNOBEX.Controls.TextSearch();
            this.TxtContract = new RALNOBEX.Controls.TextSearch();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TxtDeptName);
            this.ReportContainer.Panel1.Controls.Add(this.TxtContractName);
            this.ReportContainer.Panel1.Controls.Add(this.TxtDepartment);
            this.ReportContainer.Panel1.Controls.Add(this.label3);
            this.ReportContainer.Panel1.Controls.Add(this.TxtContract);
            this.ReportContainer.Panel1.Controls.Add(this.label2);
            this.ReportContainer.Panel1.Controls.Add(this.DtpEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.label8);
            this.ReportContainer.Panel1.Controls.Add(this.DtpStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.label9);
            this.ReportContainer.Panel1.Controls.Add(this.TxtToAccountName);
            this.ReportContainer.Panel1.Controls.Add(this.TxtToAccountCode);
            this.ReportContainer.Panel1.Controls.Add(this.TxtToAccount);
            this.ReportContainer.Panel1.Controls.Add(this.label4);
            this.ReportContainer.Panel1.Controls.Add(this.TxtToDepartmentCode);
            this.ReportContainer.Panel1.Controls.Add(this.label7);
            this.ReportContainer.Panel1.Controls.Add(this.TxtAccountName);
            this.ReportContainer.Panel1.Controls.Add(this.TxtAccount);
            this.ReportContainer.Panel1.Controls.Add(this.label5);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // TxtAccountName
            // 
            this.TxtAccountName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtAccountName.BackColor = System.Drawing.SystemColors.Control;
            this.TxtAccountName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtAccountName.CheckTextSearched = false;
            this.TxtAccountName.Enabled = false;
            this.TxtAccountName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtAccountName.ForeColor = System.Drawing.Color.Blue;
            this.TxtAccountName.Location = new System.Drawing.Point(229, 45);
            this.TxtAccountName.Name = "TxtAccountName";
            this.TxtAccountName.OldValue = null;
            this.TxtAccountName.Size = new System.Drawing.Size(458, 13);
            this.TxtAccountName.TabIndex = 1;
            this.TxtAccountName.Value = ((object)(resources.GetObject("TxtAccountName.Value")));
            // 
            // TxtAccount
            // 
            this.TxtAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtAccount.CheckTextSearched = false;
            this.TxtAccount.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtAccount.FieldDisplay = EZInstance.CtTen_tk;
            this.TxtAccount.FieldName = string.Empty;
            this.TxtAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtAccount.FoundIsValid = true;
            this.TxtAccount.Location = new System.Drawing.Point(123, 42);
            this.TxtAccount.MaxLength = 32;
            this.TxtAccount.Name = "TxtAccount";
            this.TxtAccount.OldValue = null;
            this.TxtAccount.Size = new System.Drawing.Size(100, 20);
            this.TxtAccount.TabIndex = 2;
            this.TxtAccount.TableName = EZInstance.TnTaiKhoan;
            this.TxtAccount.TextDisplay = this.TxtAccountName;
            this.TxtAccount.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtAccount.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtAccount.Value = ((object)(resources.GetObject("TxtAccount.Value")));
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 28);
            this.label5.TabIndex = 87;
            this.label5.Text = "SimpleText.BE11";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtToAccountCode
            // 
            this.TxtToAccountCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtToAccountCode.BackColor = System.Drawing.SystemColors.Control;
            this.TxtToAccountCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtToAccountCode.CheckTextSearched = false;
            this.TxtToAccountCode.Enabled = false;
            this.TxtToAccountCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtToAccountCode.ForeColor = System.Drawing.Color.Blue;
            this.TxtToAccountCode.Location = new System.Drawing.Point(229, 173);
            this.TxtToAccountCode.Name = "TxtToAccountCode";
            this.TxtToAccountCode.OldValue = null;
            this.TxtToAccountCode.Size = new System.Drawing.Size(458, 13);
            this.TxtToAccountCode.TabIndex = 3;
            this.TxtToAccountCode.Value = ((object)(resources.GetObject("TxtToAccountCode.Value")));
            // 
            // TxtToDepartmentCode
            // 
            this.TxtToDepartmentCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtToDepartmentCode.CheckTextSearched = false;
            this.TxtToDepartmentCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtToDepartmentCode.EmptyIsValid = true;
            this.TxtToDepartmentCode.FieldDisplay = EZInstance.CtTen_dt;
            this.TxtToDepartmentCode.FieldName = string.Empty;
            this.TxtToDepartmentCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtToDepartmentCode.FoundIsValid = true;
            this.TxtToDepartmentCode.Location = new System.Drawing.Point(123, 170);
            this.TxtToDepartmentCode.MaxLength = 32;
            this.TxtToDepartmentCode.Name = "TxtToDepartmentCode";
            this.TxtToDepartmentCode.OldValue = null;
            this.TxtToDepartmentCode.Size = new System.Drawing.Size(100, 20);
            this.TxtToDepartmentCode.TabIndex = 6;
            this.TxtToDepartmentCode.TableName = EZInstance.TnDoiTuong;
            this.TxtToDepartmentCode.TextDisplay = this.TxtToAccountCode;
            this.TxtToDepartmentCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtToDepartmentCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtToDepartmentCode.Value = ((object)(resources.GetObject("TxtToDepartmentCode.Value")));
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label7.Location = new System.Drawing.Point(12, 166);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 28);
            this.label7.TabIndex = 94;
            this.label7.Text = "SimpleText.BE14";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(12, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 28);
            this.label4.TabIndex = 94;
            this.label4.Text = "SimpleText.BE13";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtToAccount
            // 
            this.TxtToAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtToAccount.CheckTextSearched = false;
            this.TxtToAccount.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtToAccount.EmptyIsValid = true;
            this.TxtToAccount.FieldDisplay = "ten_nh";
            this.TxtToAccount.FieldName = string.Empty;
            this.TxtToAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtToAccount.FoundIsValid = true;
            this.TxtToAccount.Location = new System.Drawing.Point(123, 138);
            this.TxtToAccount.MaxLength = 32;
            this.TxtToAccount.Name = "TxtToAccount";
            this.TxtToAccount.OldValue = null;
            this.TxtToAccount.Size = new System.Drawing.Size(100, 20);
            this.TxtToAccount.TabIndex = 5;
            this.TxtToAccount.TableName = EZInstance.TnNganHang;
            this.TxtToAccount.TextDisplay = this.TxtToAccountName;
            this.TxtToAccount.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtToAccount.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtToAccount.Value = ((object)(resources.GetObject("TxtToAccount.Value")));
            // 
            // TxtToAccountName
            // 
            this.TxtToAccountName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtToAccountName.BackColor = System.Drawing.SystemColors.Control;
            this.TxtToAccountName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtToAccountName.CheckTextSearched = false;
            this.TxtToAccountName.Enabled = false;
            this.TxtToAccountName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtToAccountName.ForeColor = System.Drawing.Color.Blue;
            this.TxtToAccountName.Location = new System.Drawing.Point(229, 142);
            this.TxtToAccountName.Name = "TxtToAccountName";
            this.TxtToAccountName.OldValue = null;
            this.TxtToAccountName.Size = new System.Drawing.Size(458, 13);
            this.TxtToAccountName.TabIndex = 5;
            this.TxtToAccountName.Value = ((object)(resources.GetObject("TxtToAccountName.Value")));
            // 
            // DtpEndDate
            // 
            this.DtpEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.DtpEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DtpEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.DtpEndDate.Location = new System.Drawing.Point(351, 10);
            this.DtpEndDate.Mask = EZInstance.TextDateTimeMask;
            this.DtpEndDate.Name = "DtpEndDate";
            this.DtpEndDate.OldValue = null;
            this.DtpEndDate.Size = new System.Drawing.Size(100, 20);
            this.DtpEndDate.TabIndex = 1;
            this.DtpEndDate.Value = ((object)(resources.GetObject("DtpEndDate.Value")));
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label8.Location = new System.Drawing.Point(245, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 28);
            this.label8.TabIndex = 97;
            this.label8.Text = "SimpleText.M09";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DtpStartDate
            // 
            this.DtpStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.DtpStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DtpStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.DtpStartDate.Location = new System.Drawing.Point(123, 10);
            this.DtpStartDate.Mask = EZInstance.TextDateTimeMask;
            this.DtpStartDate.Name = "DtpStartDate";
            this.DtpStartDate.OldValue = null;
            this.DtpStartDate.Size = new System.Drawing.Size(100, 20);
            this.DtpStartDate.TabIndex = 0;
            this.DtpStartDate.Value = ((object)(resources.GetObject("DtpStartDate.Value")));
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.Location = new System.Drawing.Point(12, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 28);
            this.label9.TabIndex = 98;
            this.label9.Text = "SimpleText.M08";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtDeptName
            // 
            this.TxtDeptName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtDeptName.BackColor = System.Drawing.SystemColors.Control;
            this.TxtDeptName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtDeptName.CheckTextSearched = false;
            this.TxtDeptName.Enabled = false;
            this.TxtDeptName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtDeptName.ForeColor = System.Drawing.Color.Blue;
            this.TxtDeptName.Location = new System.Drawing.Point(229, 78);
            this.TxtDeptName.Name = "TxtDeptName";
            this.TxtDeptName.OldValue = null;
            this.TxtDeptName.Size = new System.Drawing.Size(458, 13);
            this.TxtDeptName.TabIndex = 102;
            this.TxtDeptName.Value = ((object)(resources.GetObject("TxtDeptName.Value")));
            // 
            // TxtContractName
            // 
            this.TxtContractName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtContractName.BackColor = System.Drawing.SystemColors.Control;
            this.TxtContractName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtContractName.CheckTextSearched = false;
            this.TxtContractName.Enabled = false;
            this.TxtContractName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtContractName.ForeColor = System.Drawing.Color.Blue;
            this.TxtContractName.Location = new System.Drawing.Point(229, 110);
            this.TxtContractName.Name = "TxtContractName";
            this.TxtContractName.OldValue = null;
            this.TxtContractName.Size = new System.Drawing.Size(458, 13);
            this.TxtContractName.TabIndex = 101;
            this.TxtContractName.Value = ((object)(resources.GetObject("TxtContractName.Value")));
            // 
            // TxtDepartment
            // 
            this.TxtDepartment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtDepartment.CheckTextSearched = false;
            this.TxtDepartment.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtDepartment.EmptyIsValid = true;
            this.TxtDepartment.FieldDisplay = EZInstance.CtTen_bp;
            this.TxtDepartment.FieldName = string.Empty;
            this.TxtDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtDepartment.FoundIsValid = true;
            this.TxtDepartment.Location = new System.Drawing.Point(123, 74);
            this.TxtDepartment.MaxLength = 32;
            this.TxtDepartment.Name = "TxtDepartment";
            this.TxtDepartment.OldValue = null;
            this.TxtDepartment.Size = new System.Drawing.Size(100, 20);
            this.TxtDepartment.TabIndex = 3;
            this.TxtDepartment.TableName = EZInstance.TnBoPhan;
            this.TxtDepartment.TextDisplay = this.TxtDeptName;
            this.TxtDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtDepartment.Value = ((object)(resources.GetObject("TxtDepartment.Value")));
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(12, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 28);
            this.label3.TabIndex = 104;
            this.label3.Text = "label3";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtContract
            // 
            this.TxtContract.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtContract.CheckTextSearched = false;
            this.TxtContract.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtContract.EmptyIsValid = true;
            this.TxtContract.FieldDisplay = EZInstance.CtTen_hd;
            this.TxtContract.FieldName = string.Empty;
            this.TxtContract.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtContract.FoundIsValid = true;
            this.TxtContract.Location = new System.Drawing.Point(123, 106);
            this.TxtContract.MaxLength = 32;
            this.TxtContract.Name = "TxtContract";
            this.TxtContract.OldValue = null;
            this.TxtContract.Size = new System.Drawing.Size(100, 20);
            this.TxtContract.TabIndex = 4;
            this.TxtContract.TableName = EZInstance.TnHopDong;
            this.TxtContract.TextDisplay = this.TxtContractName;
            this.TxtContract.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtContract.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtContract.Value = ((object)(resources.GetObject("TxtContract.Value")));
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(12, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 28);
            this.label2.TabIndex = 103;
            this.label2.Text = "SimpleText.BE16";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormKTH20Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColor1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColor1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColor1.DynamicFontColorCondition = EZInstance.CtF_Not_Empty;
            dynamicFontColor1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColor1);
            this.Name = "FormKTH20Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
