/*
 * A report viewer form that filters by a date range, an account and optional department, contract,
 * partner-group and partner codes, loads matching rows through ReportDataAccess.KTH17_Get and
 * passes them to FormReportViewer for display and printing. It overrides the base hooks:
 * OnGenerateColumns defines local, foreign and combined column sets, OnMakeReport fills
 * LocalTable, OnSendParameters sends filter captions to the report, and OnShowDetail opens
 * FormKTH18Viewer for the selected row. The parameterless constructor only seeds defaults, while
 * the parameterised one fills every filter and builds the report at once. OnMakeReport writes the
 * chosen dates back to EZInstance, so they become the shared working period.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using RALNOBEX.Controls;
using static RALNOBEX.PublicClass;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Sổ theo dõi đối tượng
    /// </summary>
    public class FormKTH17Viewer : FormReportViewer
    {
        #region Declare

        /// <summary>
        /// Disposed in Dispose only when non-null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Read-only name box for the account code; InitializeComponent sets it as textTknt's
        /// TextDisplay.
        /// </summary>
        private TextControl textDispTKNT;
        private LabelControl labelAccount;
        /// <summary>
        /// Account code lookup against ALL_TAISANCO, with its name shown in textDispTKNT.
        /// </summary>
        private TextSearch textTknt;
        private LabelControl labelPartnerTypeCode;
        private TextControl textPartnerTypeName;
        private TextControl textPartnerName;
        private TextSearch textPartnerTypeCode;
        private LabelControl labelPartnerCode;
        private TextSearch textPartnerCode;
        private LabelControl lableEndDate;
        private TextDate textEndDate;
        private LabelControl labelBeginDate;
        private TextDate textBeginDate;
        private LabelControl labelDepartmentCode;
        private TextControl textDepartmentName;
        private TextControl textContractName;
        private TextSearch textDepartmentCode;
        private TextSearch textContractCode;
        private LabelControl labelContract;

        #endregion

        #region Constructor

        /// <summary>
        /// Khởi tạo lớp FormKTH17Viewer.
        /// </summary>
        public FormKTH17Viewer()
        {
            InitializeComponent();

            // Start from the shared working period, which OnMakeReport updates each time a report
            // is made.
            textBeginDate.Value = EZInstance.StartWorkingDate;
            textEndDate.Value = EZInstance.EndWorkingDate;

            // Only the dates and the account are seeded; the other filters keep their designer
            // resource values.
            textTknt.Value = EZInstance.ReportDefaultAccount; //TK
        }

        /// <summary>
        /// Khởi tạo lớp FormKTH17Viewer đầy đủ tham số.
        /// </summary>
        public FormKTH17Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            InitializeComponent();

            // Set before OnMakeReport runs below, because it is passed to KTH17_Get as
            // Pi_Loai_Tte.
            CurrencyIndex = pi_Loai_Tte;

            textBeginDate.Value = pd_Ngay_Ct1;
            textEndDate.Value = pd_Ngay_Ct2;

            textTknt.Value = ps_Tk;
            textDepartmentCode.Value = ps_Ma_Bp;
            textContractCode.Value = ps_Ma_Hd;
            textPartnerTypeCode.Value = ps_Ma_Nh_Dt;
            textPartnerCode.Value = ps_Ma_Dt;

            // Names are read from each lookup after its code is set, so these lines must follow
            // the code assignments.
            textDispTKNT.Value = textTknt.GetFieldData("Ten_Tk");
            textDepartmentName.Value = textDepartmentCode.GetFieldData("Ten_Bp");
            textContractName.Value = textContractCode.GetFieldData("Ten_Hd");
            textPartnerTypeName.Value = textPartnerTypeCode.GetFieldData("Ten_Nh_Dt");
            textPartnerName.Value = textPartnerCode.GetFieldData("Ten_Dt");

            // Builds the report immediately, so a caller opening this form as a drill-down sees
            // filled data without pressing anything.
            OnMakeReport();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Sinh thông tin cột Data Grid.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            //Mặc định
            DynamicLanguageColumns.Clear();
            // Rebuilt from empty on each call, so repeated column generation does not add
            // duplicates.
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Tk_Name"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ma_Dt_Name"));

            //Ngôn ngữ mặc định
            LocalColNames = new object[][]
            {
                new object[] { "No_Name", EZInstance.GetTextString(1803) + " " + EZInstance.GetTextString(644, true), "Description", null }, //Diễn giải
                new object[] { "Tk_Name", EZInstance.GetTextString(1803) + " " + EZInstance.GetTextString(1184) + " " + EZInstance.GetTextString(622, true), "Name", null }, //Tên  tài khoản
                new object[] { "Ma_Dt_Name", EZInstance.GetTextString(1803) + " " + EZInstance.GetTextString(1184) + " " + EZInstance.GetTextString(623, true), "Name", null }, //tên đối tượng
                new object[] { "Ta_No", EZInstance.GetTextString(284) + " " + EZInstance.GetTextString(1805, true), "Code", null },
                new object[] { "Ta_Co", EZInstance.GetTextString(284) + " " + EZInstance.GetTextString(1806, true), "Code", null },
                new object[] { "Du_No_DK", EZInstance.GetTextString(989, true), "Numeric", EZInstance.TextNumericFormat.LocalAmount }, //dư nợ đầu kỳ
                new object[] { "Ps_No", EZInstance.GetTextString(1807, true), "Numeric", EZInstance.TextNumericFormat.LocalAmount }, //psn trong kỳ
                new object[] { "Ps_Co", EZInstance.GetTextString(1808, true), "Numeric", EZInstance.TextNumericFormat.LocalAmount }, //phát sinh có trong kỳ
                new object[] { "Du_No_CK", EZInstance.GetTextString(1332, true), "Numeric", EZInstance.TextNumericFormat.LocalAmount } //dư nợ cuối kỳ
            };

            //Ngoại tệ
            ForeignColNames = new object[][]
            {
                new object[] { "No_Name", EZInstance.GetTextString(1803) + " " + EZInstance.GetTextString(644, true), "Description", null }, //Diễn giải
                new object[] { "Tk_Name", EZInstance.GetTextString(1803) + " " + EZInstance.GetTextString(1184) + " " + EZInstance.GetTextString(622, true), "Name", null }, //Tên  tài khoản
                new object[] { "Ma_Dt_Name", EZInstance.GetTextString(1803) + " " + EZInstance.GetTextString(1184) + " " + EZInstance.GetTextString(623, true), "Name", null }, //tên đối tượng
                new object[] { "Ta_No", EZInstance.GetTextString(284) + " " + EZInstance.GetTextString(1805, true), "Code", null },
                new object[] { "Ta_Co", EZInstance.GetTextString(284) + " " + EZInstance.GetTextString(1806, true), "Code", null },
                new object[] { "Du_No_DK_Nt", EZInstance.GetTextString(989, true), "Numeric", EZInstance.TextNumericFormat.ForeignAmount }, //dư nợ đầu kỳ
                new object[] { "Ps_No_Nt", EZInstance.GetTextString(1807, true), "Numeric", EZInstance.TextNumericFormat.ForeignAmount }, //psn trong kỳ
                new object[] { "Ps_Co_Nt", EZInstance.GetTextString(1808, true), "Numeric", EZInstance.TextNumericFormat.ForeignAmount }, //phát sinh có trong kỳ
                new object[] { "Du_No_CK_Nt", EZInstance.GetTextString(1332, true), "Numeric", EZInstance.TextNumericFormat.ForeignAmount } //dư nợ cuối kỳ
            };

            //Cả hai
            BothCurrColNames = new object[][]
            {
                new object[] { "No_Name", EZInstance.GetTextString(1803) + " " + EZInstance.GetTextString(644, true), "Description", null }, //Diễn giải
                new object[] { "Tk_Name", EZInstance.GetTextString(1803) + " " + EZInstance.GetTextString(1184) + " " + EZInstance.GetTextString(622, true), "Name", null }, //Tên  tài khoản
                new object[] { "Ma_Dt_Name", EZInstance.GetTextString(1803) + " " + EZInstance.GetTextString(1184) + " " + EZInstance.GetTextString(623, true), "Name", null }, //tên đối tượng
                new object[] { "Ta_No", EZInstance.GetTextString(284) + " " + EZInstance.GetTextString(1805, true), "Code", null },
                new object[] { "Ta_Co", EZInstance.GetTextString(284) + " " + EZInstance.GetTextString(1806, true), "Code", null },
                new object[] { "Du_No_DK", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(989, true), "Numeric", EZInstance.TextNumericFormat.LocalAmount }, //dư nợ đầu kỳ
                new object[] { "Ps_No", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1807, true), "Numeric", EZInstance.TextNumericFormat.LocalAmount }, //psn trong kỳ
                new object[] { "Ps_Co", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1808, true), "Numeric", EZInstance.TextNumericFormat.LocalAmount }, //phát sinh có trong kỳ
                new object[] { "Du_No_CK", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1332, true), "Numeric", EZInstance.TextNumericFormat.LocalAmount }, //dư nợ cuối kỳ
                new object[] { "Du_No_DK_Nt", EZInstance.GetTextString(320) + " " + EZInstance.GetTextString(989, true), "Numeric", EZInstance.TextNumericFormat.ForeignAmount }, //dư nợ đầu kỳ nt
                new object[] { "Ps_No_Nt", EZInstance.GetTextString(320) + " " + EZInstance.GetTextString(1807, true), "Numeric", EZInstance.TextNumericFormat.ForeignAmount }, //psn trong kỳ nt
                new object[] { "Ps_Co_Nt", EZInstance.GetTextString(320) + " " + EZInstance.GetTextString(1808, true), "Numeric", EZInstance.TextNumericFormat.ForeignAmount }, //phát sinh có trong kỳ nt
                new object[] { "Du_No_CK_Nt", EZInstance.GetTextString(320) + " " + EZInstance.GetTextString(1332, true), "Numeric", EZInstance.TextNumericFormat.ForeignAmount } //dư nợ cuối kỳ nt
            };

            // All three arrays must be filled before this call. Each entry holds field name,
            // caption built from text-string IDs, column kind, and numeric format or null. The
            // foreign set uses the _Nt fields, and the combined set prefixes captions with the
            // default currency or text 320.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Tạo báo cáo.
        /// </summary>
        protected override void OnMakeReport()
        {
            // The cast throws if a date box holds no DateTime, so both dates must be valid before
            // a report is made.
            EZInstance.StartWorkingDate = (DateTime)textBeginDate.Value;
            EZInstance.EndWorkingDate = (DateTime)textEndDate.Value;

            // The d/M/yyyy format drops leading zeros, so day 5 of month 3 prints as 5/3 with a
            // four-digit year; OnSendParameters reads this string later.
            DateTimeString = EZInstance.GetReportString(273) + ": " + String.Format("{0:d/M/yyyy}", textBeginDate.Value) + " " +
                             EZInstance.GetReportString(1322) + ": " + String.Format("{0:d/M/yyyy}", textEndDate.Value);

            // A fresh data-access object per run; nothing is kept between reports.
            ReportDataAccess reportDataAccess = new ReportDataAccess();

            // Argument order must match KTH17_Get's parameters. Empty filter codes are passed
            // through unchanged.
            LocalTable =
                reportDataAccess.KTH17_Get(
                    EZInstance.Subsidiaries,    //PS_Cty
                    textBeginDate.Value,        //pd_Ngay_Ct1 
                    textEndDate.Value,          //pd_Ngay_Ct2
                    textTknt.Value,             //ps_Tk
                    textDepartmentCode.Value,   //ps_Ma_Bp
                    textContractCode.Value,     //ps_Ma_Hd
                    textPartnerTypeCode.Value,  //ps_Ma_Nh_Dt
                    textPartnerCode.Value,      //ps_Ma_Dt
                    EZInstance.DefLanguage,     //PS_Ngon_Ngu
                    CurrencyIndex               //Pi_Loai_Tte
                    );

            // Called after LocalTable is assigned, so the base works on the new data.
            base.OnMakeReport();
        }

        /// <summary>
        /// Hiện thị chi tiết.
        /// </summary>
        protected override void OnShowDetail()
        {
            // Assumes the grid has a current row bound to a DataRowView; otherwise this line
            // throws.
            DataRow dvRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

            object pMaDt = dvRow["Ma_Dt"];
            object pMaBp = dvRow["Ma_Bp"];

            // Rows without a partner code open no detail. A DBNull value also stops here, since
            // its ToString is empty.
            if (String.IsNullOrEmpty(pMaDt.ToString())) return;

            // The detail form receives the row's partner and department plus the current filter
            // values, including the original department and partner filters.
            FormKTH18Viewer frm = new FormKTH18Viewer(
                textBeginDate.Value,        //pd_Ngay_Ct1 
                textEndDate.Value,          //pd_Ngay_Ct2
                pMaDt,                      //ps_Ma_Dt
                textDepartmentCode.Value,   //ps_Ma_Bp
                pMaBp,                      //new_ps_Ma_Bp - Mã bộ phận mới
                textPartnerTypeCode.Value,  //ps_Ma_Nh_Dt
                textPartnerCode.Value,      //ps_Ma_Dt
                CurrencyIndex               //index
                );
            // Title and report file are set before Show so the detail form opens with the detail
            // ledger layout.
            frm.TitleText = EZInstance.GetTextString(1802); //Sổ chi tiết công nợ
            frm.ReportTitle = EZInstance.GetReportString(1802); //Sổ chi tiết công nợ
            // The detail form's printable layout.
            frm.ReportFile = "KTH18.mrt";
            frm.Show();
        }

        /// <summary>
        /// Gửi tham số tạo báo cáo.
        /// </summary>
        protected override void OnSendParameters()
        {
            // Relies on OnMakeReport having built DateTimeString first.
            StimulReport["DateTimeString"] = DateTimeString;

            // Each caption is empty when its code is empty. Otherwise it reads label, colon,
            // merged name, then the code in brackets: code ABC gives "<label>: <name> (ABC)".
            // Calling ToString on Value means Value must not be null here.
            StimulReport["DispTKNT"] = string.IsNullOrEmpty(textTknt.Value.ToString()) ? string.Empty : (EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(textDispTKNT.Value, textTknt.GetFieldData("Ten_Tk")) + " (" + textTknt.Value + ")"); //Tài khoản công nợ

            // Same pattern for department, using text 323 and the Ten_Bp name.
            StimulReport["DispMA_BP"] = string.IsNullOrEmpty(textDepartmentCode.Value.ToString()) ? string.Empty : (EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(textDepartmentName.Value, textDepartmentCode.GetFieldData("Ten_Bp")) + " (" + textDepartmentCode.Value + ")"); // Mã bộ phận
            // Same pattern for contract, using text 324 and Ten_Hd.
            StimulReport["DispMA_HD"] = string.IsNullOrEmpty(textContractCode.Value.ToString()) ? string.Empty : (EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(textContractName.Value, textContractCode.GetFieldData("Ten_Hd")) + " (" + textContractCode.Value + ")"); // Mã hợp đồng

            // Same pattern for partner group, using text 1040 and Ten_Nh_Dt.
            StimulReport["DispMA_NH_DT"] = string.IsNullOrEmpty(textPartnerTypeCode.Value.ToString()) ? string.Empty : (EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(textPartnerTypeName.Value, textPartnerTypeCode.GetFieldData("Ten_Nh_Dt")) + " (" + textPartnerTypeCode.Value + ")"); // Mã nhóm đối tượng
            // Same pattern for partner, using text 325 and Ten_Dt.
            StimulReport["DispMA_DT"] = string.IsNullOrEmpty(textPartnerCode.Value.ToString()) ? string.Empty : (EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(textPartnerName.Value, textPartnerCode.GetFieldData("Ten_Dt")) + " (" + textPartnerCode.Value + ")"); // Mã đối tượng
        }

        /// <summary>
        /// Sự kiện Dispose đối tượng.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal, then always lets the base
            // release its own resources.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Builds the filter panel inside ReportContainer.Panel1. Each TextSearch is tied to a
        /// read-only name box through TextDisplay and to a lookup table through TableName, with
        /// FieldDisplay naming the column shown. All code boxes except the account set
        /// EmptyIsValid, so those filters may stay blank. A dynamic style shows rows where Vo_Hieu
        /// &lt; 1 in bold black on white.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKTH17Viewer));
            DynamicFontColorClass dynamicFontColorClass = new DynamicFontColorClass();
            this.textDepartmentName = new RALNOBEX.Controls.TextControl();
            this.textDepartmentCode = new RALNOBEX.Controls.TextSearch();
            this.textPartnerName = new RALNOBEX.Controls.TextControl();
            this.textPartnerCode = new RALNOBEX.Controls.TextSearch();
            this.labelPartnerCode = new RALNOBEX.Controls.LabelControl();
            this.labelPartnerTypeCode = new RALNOBEX.Controls.LabelControl();
            this.textPartnerTypeCode = new RALNOBEX.Controls.TextSearch();
            this.textPartnerTypeName = new RALNOBEX.Controls.TextControl();
            this.textTknt = new RALNOBEX.Controls.TextSearch();
            this.labelAccount = new RALNOBEX.Controls.LabelControl();
            this.textContractName = new RALNOBEX.Controls.TextControl();
            this.textEndDate = new RALNOBEX.Controls.TextDate();
            this.lableEndDate = new RALNOBEX.Controls.LabelControl();
            this.textBeginDate = new RALNOBEX.Controls.TextDate();
            this.labelBeginDate = new RALNOBEX.Controls.LabelControl();
            this.textDispTKNT = new RALNOBEX.Controls.TextControl();
            this.textContractCode = new RALNOBEX.Controls.TextSearch();
            this.labelDepartmentCode = new RALNOBEX.Controls.LabelControl();
            this.labelContract = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textDepartmentName);
            this.ReportContainer.Panel1.Controls.Add(this.textContractName);
            this.ReportContainer.Panel1.Controls.Add(this.textDepartmentCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelDepartmentCode);
            this.ReportContainer.Panel1.Controls.Add(this.textContractCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelContract);
            this.ReportContainer.Panel1.Controls.Add(this.textEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.lableEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.textBeginDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelBeginDate);
            this.ReportContainer.Panel1.Controls.Add(this.textPartnerTypeName);
            this.ReportContainer.Panel1.Controls.Add(this.textPartnerName);
            this.ReportContainer.Panel1.Controls.Add(this.textPartnerTypeCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelPartnerTypeCode);
            this.ReportContainer.Panel1.Controls.Add(this.textPartnerCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelPartnerCode);
            this.ReportContainer.Panel1.Controls.Add(this.textDispTKNT);
            this.ReportContainer.Panel1.Controls.Add(this.textTknt);
            this.ReportContainer.Panel1.Controls.Add(this.labelAccount);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new Font("Tahoma", 8.25F);
            // 
            // textDispTK
            // 
            this.textDispTKNT.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.textDispTKNT.BackColor = SystemColors.Control;
            this.textDispTKNT.BorderStyle = BorderStyle.None;
            this.textDispTKNT.CheckTextSearched = false;
            this.textDispTKNT.Enabled = false;
            this.textDispTKNT.Font = new Font("Tahoma", 8.25F);
            this.textDispTKNT.ForeColor = Color.Blue;
            this.textDispTKNT.Location = new Point(229, 45);
            this.textDispTKNT.Name = "textDispMaTk";
            this.textDispTKNT.OldValue = null;
            this.textDispTKNT.Size = new Size(458, 13);
            this.textDispTKNT.TabIndex = 1;
            this.textDispTKNT.Value = resources.GetObject("textDispMaTk.Value");
            // 
            // textTKNT
            //
            this.textTknt.CharacterCasing = CharacterCasing.Upper;
            this.textTknt.CheckTextSearched = false;
            this.textTknt.DisabledForeColor = Color.Empty;
            this.textTknt.FieldDisplay = "Ten_Tk";
            this.textTknt.FieldName = string.Empty;
            this.textTknt.Font = new Font("Tahoma", 8.25F);
            this.textTknt.FoundIsValid = true;
            this.textTknt.Location = new Point(123, 42);
            this.textTknt.MaxLength = 32;
            this.textTknt.Name = "textTK";
            this.textTknt.OldValue = null;
            this.textTknt.Size = new Size(100, 20);
            this.textTknt.TabIndex = 2;
            this.textTknt.TableName = "ALL_TAISANCO";
            this.textTknt.TextDisplay = this.textDispTKNT;
            this.textTknt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textTknt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textTknt.Value = resources.GetObject("textTK.Value");
            // 
            // labelAccount
            // 
            this.labelAccount.Font = new Font("Tahoma", 8.25F);
            this.labelAccount.Location = new Point(12, 38);
            this.labelAccount.Name = "labelTk";
            this.labelAccount.Size = new Size(100, 28);
            this.labelAccount.TabIndex = 87;
            this.labelAccount.Text = "Account:";
            this.labelAccount.TextAlign = ContentAlignment.MiddleLeft;
            this.labelAccount.TextStringID = 416;
            // 
            // textPartnerName
            // 
            this.textPartnerName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.textPartnerName.BackColor = SystemColors.Control;
            this.textPartnerName.BorderStyle = BorderStyle.None;
            this.textPartnerName.CheckTextSearched = false;
            this.textPartnerName.Enabled = false;
            this.textPartnerName.Font = new Font("Tahoma", 8.25F);
            this.textPartnerName.ForeColor = Color.Blue;
            this.textPartnerName.Location = new Point(229, 173);
            this.textPartnerName.Name = "textDispMaDt";
            this.textPartnerName.OldValue = null;
            this.textPartnerName.Size = new Size(458, 13);
            this.textPartnerName.TabIndex = 3;
            this.textPartnerName.Value = resources.GetObject("textDispMaDt.Value");
            // 
            // textPartnerCode
            // 
            this.textPartnerCode.CharacterCasing = CharacterCasing.Upper;
            this.textPartnerCode.CheckTextSearched = false;
            this.textPartnerCode.DisabledForeColor = Color.Empty;
            this.textPartnerCode.EmptyIsValid = true;
            this.textPartnerCode.FieldDisplay = "Ten_Dt";
            this.textPartnerCode.FieldName = string.Empty;
            this.textPartnerCode.Font = new Font("Tahoma", 8.25F);
            this.textPartnerCode.FoundIsValid = true;
            this.textPartnerCode.Location = new Point(123, 170);
            this.textPartnerCode.MaxLength = 32;
            this.textPartnerCode.Name = "textMaDt";
            this.textPartnerCode.OldValue = null;
            this.textPartnerCode.Size = new Size(100, 20);
            this.textPartnerCode.TabIndex = 6;
            this.textPartnerCode.TableName = "ALL_DOITUONG";
            this.textPartnerCode.TextDisplay = this.textPartnerName;
            this.textPartnerCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textPartnerCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textPartnerCode.Value = resources.GetObject("textMaDt.Value");
            // 
            // labelPartnerCode
            // 
            this.labelPartnerCode.Font = new Font("Tahoma", 8.25F);
            this.labelPartnerCode.Location = new Point(12, 166);
            this.labelPartnerCode.Name = "labelDt";
            this.labelPartnerCode.Size = new Size(100, 28);
            this.labelPartnerCode.TabIndex = 94;
            this.labelPartnerCode.Text = "Customer/Supier:";
            this.labelPartnerCode.TextAlign = ContentAlignment.MiddleLeft;
            this.labelPartnerCode.TextStringID = 325;
            // 
            // labelPartnerTypeCode
            // 
            this.labelPartnerTypeCode.Font = new Font("Tahoma", 8.25F);
            this.labelPartnerTypeCode.Location = new Point(12, 134);
            this.labelPartnerTypeCode.Name = "labelNhDt";
            this.labelPartnerTypeCode.Size = new Size(100, 28);
            this.labelPartnerTypeCode.TabIndex = 94;
            this.labelPartnerTypeCode.Text = "Customer/Supier Type:";
            this.labelPartnerTypeCode.TextAlign = ContentAlignment.MiddleLeft;
            this.labelPartnerTypeCode.TextStringID = 1040;
            // 
            // textPartnerTypeCode
            // 
            this.textPartnerTypeCode.CharacterCasing = CharacterCasing.Upper;
            this.textPartnerTypeCode.CheckTextSearched = false;
            this.textPartnerTypeCode.DisabledForeColor = Color.Empty;
            this.textPartnerTypeCode.EmptyIsValid = true;
            this.textPartnerTypeCode.FieldDisplay = "Ten_Nh_Dt";
            this.textPartnerTypeCode.FieldName = string.Empty;
            this.textPartnerTypeCode.Font = new Font("Tahoma", 8.25F);
            this.textPartnerTypeCode.FoundIsValid = true;
            this.textPartnerTypeCode.Location = new Point(123, 138);
            this.textPartnerTypeCode.MaxLength = 32;
            this.textPartnerTypeCode.Name = "textMaNhDt";
            this.textPartnerTypeCode.OldValue = null;
            this.textPartnerTypeCode.Size = new Size(100, 20);
            this.textPartnerTypeCode.TabIndex = 5;
            this.textPartnerTypeCode.TableName = "ALL_NHOM_DT";
            this.textPartnerTypeCode.TextDisplay = this.textPartnerTypeName;
            this.textPartnerTypeCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textPartnerTypeCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textPartnerTypeCode.Value = resources.GetObject("textMaNhDt.Value");
            // 
            // textPartnerTypeName
            // 
            this.textPartnerTypeName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.textPartnerTypeName.BackColor = SystemColors.Control;
            this.textPartnerTypeName.BorderStyle = BorderStyle.None;
            this.textPartnerTypeName.CheckTextSearched = false;
            this.textPartnerTypeName.Enabled = false;
            this.textPartnerTypeName.Font = new Font("Tahoma", 8.25F);
            this.textPartnerTypeName.ForeColor = Color.Blue;
            this.textPartnerTypeName.Location = new Point(229, 142);
            this.textPartnerTypeName.Name = "textDispMaNhDt";
            this.textPartnerTypeName.OldValue = null;
            this.textPartnerTypeName.Size = new Size(458, 13);
            this.textPartnerTypeName.TabIndex = 5;
            this.textPartnerTypeName.Value = resources.GetObject("textDispMaNhDt.Value");
            // 
            // textEndDate
            // 
            this.textEndDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textEndDate.Font = new Font("Tahoma", 8.25F);
            this.textEndDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textEndDate.Location = new Point(351, 10);
            this.textEndDate.Mask = "00/00/0000";
            this.textEndDate.Name = "textToDate";
            this.textEndDate.OldValue = null;
            this.textEndDate.Size = new Size(100, 20);
            this.textEndDate.TabIndex = 1;
            this.textEndDate.Value = resources.GetObject("textToDate.Value");
            // 
            // lableEndDate
            // 
            this.lableEndDate.Font = new Font("Tahoma", 8.25F);
            this.lableEndDate.Location = new Point(245, 6);
            this.lableEndDate.Name = "lableReportToDate";
            this.lableEndDate.Size = new Size(100, 28);
            this.lableEndDate.TabIndex = 97;
            this.lableEndDate.Text = "To Date:";
            this.lableEndDate.TextAlign = ContentAlignment.MiddleRight;
            this.lableEndDate.TextStringID = 272;
            // 
            // textBeginDate
            // 
            this.textBeginDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textBeginDate.Font = new Font("Tahoma", 8.25F);
            this.textBeginDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textBeginDate.Location = new Point(123, 10);
            this.textBeginDate.Mask = "00/00/0000";
            this.textBeginDate.Name = "textFromDate";
            this.textBeginDate.OldValue = null;
            this.textBeginDate.Size = new Size(100, 20);
            this.textBeginDate.TabIndex = 0;
            this.textBeginDate.Value = resources.GetObject("textFromDate.Value");
            // 
            // labelBeginDate
            // 
            this.labelBeginDate.Font = new Font("Tahoma", 8.25F);
            this.labelBeginDate.Location = new Point(12, 6);
            this.labelBeginDate.Name = "lableReportFromDate";
            this.labelBeginDate.Size = new Size(100, 28);
            this.labelBeginDate.TabIndex = 98;
            this.labelBeginDate.Text = "From Date:";
            this.labelBeginDate.TextAlign = ContentAlignment.MiddleLeft;
            this.labelBeginDate.TextStringID = 273;
            // 
            // textDepartmentName
            // 
            this.textDepartmentName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.textDepartmentName.BackColor = SystemColors.Control;
            this.textDepartmentName.BorderStyle = BorderStyle.None;
            this.textDepartmentName.CheckTextSearched = false;
            this.textDepartmentName.Enabled = false;
            this.textDepartmentName.Font = new Font("Tahoma", 8.25F);
            this.textDepartmentName.ForeColor = Color.Blue;
            this.textDepartmentName.Location = new Point(229, 78);
            this.textDepartmentName.Name = "textDispMaBp";
            this.textDepartmentName.OldValue = null;
            this.textDepartmentName.Size = new Size(458, 13);
            this.textDepartmentName.TabIndex = 102;
            this.textDepartmentName.Value = resources.GetObject("textDispMaBp.Value");
            // 
            // textContractName
            // 
            this.textContractName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.textContractName.BackColor = SystemColors.Control;
            this.textContractName.BorderStyle = BorderStyle.None;
            this.textContractName.CheckTextSearched = false;
            this.textContractName.Enabled = false;
            this.textContractName.Font = new Font("Tahoma", 8.25F);
            this.textContractName.ForeColor = Color.Blue;
            this.textContractName.Location = new Point(229, 110);
            this.textContractName.Name = "textDispMaHd";
            this.textContractName.OldValue = null;
            this.textContractName.Size = new Size(458, 13);
            this.textContractName.TabIndex = 101;
            this.textContractName.Value = resources.GetObject("textDispMaHd.Value");
            // 
            // textBp
            // 
            this.textDepartmentCode.CharacterCasing = CharacterCasing.Upper;
            this.textDepartmentCode.CheckTextSearched = false;
            this.textDepartmentCode.DisabledForeColor = Color.Empty;
            this.textDepartmentCode.EmptyIsValid = true;
            this.textDepartmentCode.FieldDisplay = "Ten_Bp";
            this.textDepartmentCode.FieldName = string.Empty;
            this.textDepartmentCode.Font = new Font("Tahoma", 8.25F);
            this.textDepartmentCode.FoundIsValid = true;
            this.textDepartmentCode.Location = new Point(123, 74);
            this.textDepartmentCode.MaxLength = 32;
            this.textDepartmentCode.Name = "textDepartmentCode";
            this.textDepartmentCode.OldValue = null;
            this.textDepartmentCode.Size = new Size(100, 20);
            this.textDepartmentCode.TabIndex = 3;
            this.textDepartmentCode.TableName = "ALL_BOPHAN";
            this.textDepartmentCode.TextDisplay = this.textDepartmentName;
            this.textDepartmentCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textDepartmentCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textDepartmentCode.Value = resources.GetObject("textDepartmentCode.Value");
            // 
            // labelDepartmentCode
            // 
            this.labelDepartmentCode.Font = new Font("Tahoma", 8.25F);
            this.labelDepartmentCode.Location = new Point(12, 70);
            this.labelDepartmentCode.Name = "labelDepartmentCode";
            this.labelDepartmentCode.Size = new Size(100, 28);
            this.labelDepartmentCode.TabIndex = 104;
            this.labelDepartmentCode.Text = "Department:";
            this.labelDepartmentCode.TextAlign = ContentAlignment.MiddleLeft;
            this.labelDepartmentCode.TextStringID = 323;
            // 
            // textMaHd
            // 
            this.textContractCode.CharacterCasing = CharacterCasing.Upper;
            this.textContractCode.CheckTextSearched = false;
            this.textContractCode.DisabledForeColor = Color.Empty;
            this.textContractCode.EmptyIsValid = true;
            this.textContractCode.FieldDisplay = "Ten_Hd";
            this.textContractCode.FieldName = string.Empty;
            this.textContractCode.Font = new Font("Tahoma", 8.25F);
            this.textContractCode.FoundIsValid = true;
            this.textContractCode.Location = new Point(123, 106);
            this.textContractCode.MaxLength = 32;
            this.textContractCode.Name = "textMaHd";
            this.textContractCode.OldValue = null;
            this.textContractCode.Size = new Size(100, 20);
            this.textContractCode.TabIndex = 4;
            this.textContractCode.TableName = "ALL_HOPDONG";
            this.textContractCode.TextDisplay = this.textContractName;
            this.textContractCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textContractCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textContractCode.Value = resources.GetObject("textMaHd.Value");
            // 
            // labelMaHd
            // 
            this.labelContract.Font = new Font("Tahoma", 8.25F);
            this.labelContract.Location = new Point(12, 102);
            this.labelContract.Name = "labelMaHd";
            this.labelContract.Size = new Size(100, 28);
            this.labelContract.TabIndex = 103;
            this.labelContract.Text = "Contract:";
            this.labelContract.TextAlign = ContentAlignment.MiddleLeft;
            this.labelContract.TextStringID = 324;
            // 
            // FormKTH17Viewer
            // 
            this.ClientSize = new Size(1006, 688);
            dynamicFontColorClass.DynamicBackColor = Color.White;
            dynamicFontColorClass.DynamicFontColor = Color.Black;
            dynamicFontColorClass.DynamicFontColorCondition = "Vo_Hieu < 1";
            dynamicFontColorClass.DynamicFontStyle = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass);
            this.Name = "FormKTH17Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
