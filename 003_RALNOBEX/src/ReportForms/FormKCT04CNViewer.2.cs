/*
 * Windows Forms report viewer that collects a date range, a one-character option and five code
 * lookups, then loads and shows a ledger table. OnMakeReport copies the dates into the shared
 * EZInstance working dates, builds the date header and replaces LocalTable with the result of
 * ReportDataAccess.KCT04_Get. OnGenerateColumns defines three column layouts: local amounts,
 * foreign amounts (A-prefixed fields) and both side by side. OnSendParameters reads
 * DateTimeString, which OnMakeReport sets, so a report must be made before its parameters are
 * sent. The filter-taking constructor fills every filter and builds the report at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Mẫu báo cáo sổ chi tiết công nợ 
    /// </summary>
    public class FormKCT04CNViewer : FormReportViewer
    {
        #region Khai báo biến, đối tượng

        /// <summary>
        /// Read-only description box next to txtObject; InitializeComponent sets it as
        /// txtObject.TextDisplay and disables it so it only shows looked-up text.
        /// </summary>
        private TextControl txtObject_Desc;
        /// <summary>
        /// Code lookup against App02_Customer_t; it is the only lookup here for which
        /// InitializeComponent does not set EmptyIsValid.
        /// </summary>
        private TextSearch txtObject;
        private LabelControl lblObject;
        private TextControl txtEmployee_Desc;
        private TextControl txtBranch_Desc;
        private TextSearch txtEmployee;
        private LabelControl lblEmployee;
        private TextSearch txtBranch;
        private LabelControl lblBranch;
        /// <summary>
        /// Masked dd/MM/yyyy date; OnMakeReport casts its Value to DateTime, so it must hold a date
        /// when a report is made.
        /// </summary>
        private TextDate txtFromDate;
        private LabelControl lblFromDate;
        private TextDate txtToDate;
        private LabelControl lblToDate;
        private TextControl txtEmployGr3_Desc;
        private TextControl txtEmployGr4_Desc;
        private TextSearch txtEmployGr3;
        private LabelControl lblEmployGr3;
        private TextSearch txtEmployGr4;
        private LabelControl lblEmployGr4;
        /// <summary>
        /// Blue caption to the right of txtObjectType, text taken from string ID 1776.
        /// </summary>
        private LabelControl label4;
        /// <summary>
        /// Single-character option (InputMask "?") that defaults to "1" and is passed to KCT04_Get
        /// as its report-type argument.
        /// </summary>
        private TextOption txtObjectType;
        private LabelControl lblCurrency;


        #endregion

        #region Phương thức

        /// <summary>
        /// Khởi tạo form báo cáo
        /// </summary>
        public FormKCT04CNViewer()
        {
            // Must come first: the controls assigned below do not exist until InitializeComponent
            // creates them.
            InitializeComponent();
            // Defaults come from the shared working dates, which OnMakeReport overwrites, so a new
            // form starts with the range of the last report made.
            txtFromDate.Value = EZInstance.StartWorkingDate;
            txtToDate.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Khởi tạo form báo cáo
        /// </summary>
        public FormKCT04CNViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Kieu_BC, int pi_Loai_Tte)
        {
            // Creates the controls before the constructor arguments are written into them.
            InitializeComponent();

            // Kept for OnMakeReport, which passes it as the last argument of KCT04_Get.
            CurrencyIndex = pi_Loai_Tte;
            txtFromDate.Value = pd_Ngay_Ct1;
            txtToDate.Value = pd_Ngay_Ct2;
            txtObjectType.Value = ps_Kieu_BC;

            // The parameter names are used as they stand: ps_Tk fills the customer lookup,
            // ps_Ma_Bp the branch, ps_Ma_Hd the employee, ps_Ma_Nh_Dt and ps_Ma_Dt the two group
            // lookups.
            txtObject.Value = ps_Tk;
            txtBranch.Value = ps_Ma_Bp;
            txtEmployee.Value = ps_Ma_Hd;
            txtEmployGr3.Value = ps_Ma_Nh_Dt;
            txtEmployGr4.Value = ps_Ma_Dt;

            // Codes are set first so each lookup can return the description column for the code
            // just assigned; the column names match the FieldDisplay values set in
            // InitializeComponent.
            txtObject_Desc.Value = txtObject.GetFieldData("Customer_Desc");
            txtBranch_Desc.Value = txtBranch.GetFieldData("Branch_Desc");
            txtEmployee_Desc.Value = txtEmployee.GetFieldData("Employee_Desc");
            txtEmployGr3_Desc.Value = txtEmployGr3.GetFieldData("Employ_Gr3_Desc");
            txtEmployGr4_Desc.Value = txtEmployGr4.GetFieldData("Employ_Gr4_Desc");

            // Builds the report during construction, so a caller passing filters gets a form that
            // already holds data.
            OnMakeReport();
        }

        /// <summary>
        /// Khởi tạo cột của báo cáo
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so that a repeat call does not add duplicate language entries.
            DynamicLanguageColumns.Clear();
            // Ties the tbragoi_tien column to the local interface language and tbrNGOAI_TE to the
            // foreign one.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, tbragoi_tien));
            // Each row below holds the field name, the header text joined with the InfoTeam
            // separator, a code letter and a numeric format (null for non-amount rows). The
            // both-currency set prefixes local amount headers with DefaultCurrency and foreign
            // amount headers with string 320.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, tbrNGOAI_TE));

            //Prắm ngôn ngữ cục bộ
            LocalColNames = new[]
            {
                new object[] {"Objid", EZInstance.GetTextString(496, true), "N", null},
                new object[] {"Employid", EZInstance.GetTextString(495, false) + InfoTeam + EZInstance.GetTextString(284, true), "N", null},
                new object[] {"Branchid", EZInstance.GetTextString(495, false) + InfoTeam + EZInstance.GetTextString(270, true), "C", null},
                new object[] {tbragoi_tien, EZInstance.GetTextString(345, false) + InfoTeam + EZInstance.GetTextString(622, true), "C", null},
                new object[] {tbrNGOAI_TE, EZInstance.GetTextString(345, false) + InfoTeam + EZInstance.GetTextString(623, true), "C", null},
                new object[] {"Tran_Desc", EZInstance.GetTextString(1325, true), "C", null},
                new object[] {"Auditnbr", EZInstance.GetTextString(464, false) + InfoTeam + EZInstance.GetTextString(638, true), "R", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Transamt", EZInstance.GetTextString(464, false) + InfoTeam + EZInstance.GetTextString(639, true), "R", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Lopen", EZInstance.GetTextString(1415, false) + InfoTeam + EZInstance.GetTextString(638, true), "R", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Lamt", EZInstance.GetTextString(1415, false) + InfoTeam + EZInstance.GetTextString(639, true), "R", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Currencyid", EZInstance.GetTextString(325, true), "C", null},
            };
            //Ngoại ngữ
            ForeignColNames = new[]
            {
                new object[] {"Objid", EZInstance.GetTextString(496, true), "N", null},
                new object[] {"Employid", EZInstance.GetTextString(495, false) + InfoTeam + EZInstance.GetTextString(284, true), "N", null},
                new object[] {"Branchid", EZInstance.GetTextString(495, false) + InfoTeam + EZInstance.GetTextString(270, true), "C", null},
                new object[] {tbragoi_tien, EZInstance.GetTextString(345, false) + InfoTeam + EZInstance.GetTextString(622, true), "C", null},
                new object[] {tbrNGOAI_TE, EZInstance.GetTextString(345, false) + InfoTeam + EZInstance.GetTextString(623, true), "C", null},
                new object[] {"Tran_Desc", EZInstance.GetTextString(1325, true), "C", null},
                new object[] {"Aauditnbr", EZInstance.GetTextString(464, false) + InfoTeam + EZInstance.GetTextString(638, true), "R", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"Atransamt", EZInstance.GetTextString(464, false) + InfoTeam + EZInstance.GetTextString(639, true), "R", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"Alopen", EZInstance.GetTextString(1415, false) + InfoTeam + EZInstance.GetTextString(638, true), "R", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"Alamt", EZInstance.GetTextString(1415, false) + InfoTeam + EZInstance.GetTextString(639, true), "R", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"Currencyid", EZInstance.GetTextString(325, true), "C", null},
            };

            //Cả hai
            BothCurrColNames = new[]
            {
                new object[] {"Objid", EZInstance.GetTextString(496, true), "N", null},
                new object[] {"Employid", EZInstance.GetTextString(495, false) + InfoTeam + EZInstance.GetTextString(284, true), "N", null},
                new object[] {"Branchid", EZInstance.GetTextString(495, false) + InfoTeam + EZInstance.GetTextString(270, true), "C", null},
                new object[] {tbragoi_tien, EZInstance.GetTextString(345, false) + InfoTeam + EZInstance.GetTextString(622, true), "C", null},
                new object[] {tbrNGOAI_TE, EZInstance.GetTextString(345, false) + InfoTeam + EZInstance.GetTextString(623, true), "C", null},
                new object[] {"Tran_Desc", EZInstance.GetTextString(1325, true), "C", null},
                new object[] {"Auditnbr", EZInstance.DefaultCurrency + InfoTeam + EZInstance.GetTextString(464, false) + InfoTeam + EZInstance.GetTextString(638, true), "R", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Transamt", EZInstance.DefaultCurrency + InfoTeam + EZInstance.GetTextString(464, false) + InfoTeam + EZInstance.GetTextString(639, true), "R", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Lopen", EZInstance.DefaultCurrency + InfoTeam + EZInstance.GetTextString(1415, false) + InfoTeam + EZInstance.GetTextString(638, true), "R", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Lamt", EZInstance.DefaultCurrency + InfoTeam + EZInstance.GetTextString(1415, false) + InfoTeam + EZInstance.GetTextString(639, true), "R", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Aauditnbr", EZInstance.GetTextString(320, false) + InfoTeam + EZInstance.GetTextString(464, false) + InfoTeam + EZInstance.GetTextString(638, true), "R", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"Atransamt", EZInstance.GetTextString(320, false) + InfoTeam + EZInstance.GetTextString(464, false) + InfoTeam + EZInstance.GetTextString(639, true), "R", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"Alopen", EZInstance.GetTextString(320, false) + InfoTeam + EZInstance.GetTextString(1415, false) + InfoTeam + EZInstance.GetTextString(638, true), "R", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"Alamt", EZInstance.GetTextString(320, false) + InfoTeam + EZInstance.GetTextString(1415, false) + InfoTeam + EZInstance.GetTextString(639, true), "R", EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {"Currencyid", EZInstance.GetTextString(325, true), "C", null},
            };

            // Called last so the base class sees the three column arrays just assigned.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Tạo báo cáo
        /// </summary>
        protected override void OnMakeReport()
        {

            // Unboxing to DateTime fails if the control's Value is not a date; storing the range
            // here also changes the default range of later forms.
            EZInstance.StartWorkingDate = (DateTime)txtFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime)txtToDate.Value;

            // Header follows the pattern "<string 273>  from-date  <string 1322>  to-date", with
            // two spaces on each side of the label strings and both dates in dd/MM/yyyy format.
            DateTimeString = EZInstance.GetReportString(273) + "  " + string.Format("{0:dd/MM/yyyy}", txtFromDate.Value) + "  " + EZInstance.GetReportString(1322) + "  " + string.Format("{0:dd/MM/yyyy}", txtToDate.Value);

            // A new data-access object is created each time the report is made; nothing is kept
            // between runs.
            var l_ReportDataAccess = new ReportDataAccess();
            // Replaces the table each run; the argument order here must match KCT04_Get's
            // parameter list, with the subsidiaries first and then the language and CurrencyIndex
            // last.
            LocalTable = l_ReportDataAccess.KCT04_Get(
                EZInstance.Subsidiaries,
                txtFromDate.Value,
                txtToDate.Value,
                txtObject.Value,
                txtBranch.Value,
                txtEmployee.Value,
                txtEmployGr3.Value,
                txtEmployGr4.Value,
                txtObjectType.Value,
                EZInstance.DefLanguage,
                CurrencyIndex);

            // The base call runs after LocalTable is set, so it works with the freshly loaded
            // rows.
            base.OnMakeReport();
        }
        /// <summary>
        /// Gửi các tham số vào form bao cao
        /// </summary>
        protected override void OnSendParameters()
        {
            // Holds the header from the most recent OnMakeReport call.
            StimulReport["DateTime"] =  DateTimeString;
            // An empty code sends an empty string. Otherwise the value is the label, ": ", the
            // merged description and the code in brackets; for code KH01 it reads "<string 416>:
            // <description> (KH01)". Value.ToString() requires a non-null Value.
            if (string.IsNullOrEmpty(txtObject.Value.ToString()))
                StimulReport["TxtObject"] = string.Empty;
            else StimulReport["TxtObject"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(txtObject_Desc.Value, txtObject.GetFieldData(SelectViewFields.Object_Desc.FieldDisplay)) + " (" + txtObject.Value + ")";

            // Branch caption, built like the customer one, with string 323 as the label.
            if (string.IsNullOrEmpty(txtBranch.Value.ToString()))
                StimulReport["TxtBranch"] = string.Empty;
            else StimulReport["TxtBranch"] = EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(txtBranch_Desc.Value, txtBranch.GetFieldData(SelectViewFields.Branch_Desc.FieldDisplay)) + " (" + txtBranch.Value + ")";

            // Employee caption, with string 324 as the label.
            if (string.IsNullOrEmpty(txtEmployee.Value.ToString()))
                StimulReport["TxtEmployee"] = string.Empty;
            else StimulReport["TxtEmployee"] = EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(txtEmployee_Desc.Value, txtEmployee.GetFieldData(SelectViewFields.Employee_Desc.FieldDisplay)) + " (" + txtEmployee.Value + ")";

            // Group captions take their description field names from PublicClass rather than
            // SelectViewFields.
            if (string.IsNullOrEmpty(txtEmployGr3.Value.ToString()))
                StimulReport["TxtEmployGr3"] = string.Empty;
            else StimulReport["TxtEmployGr3"] = EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(txtEmployGr3_Desc.Value, txtEmployGr3.GetFieldData(PublicClass.EmployGr3.EmployGr3Desc.FieldDisplay)) + " (" + txtEmployGr3.Value + ")";

            // Second group caption, with string 325 as the label, the same ID lblEmployGr4 shows.
            if (string.IsNullOrEmpty(txtEmployGr4.Value.ToString()))
                StimulReport["TxtEmployGr4"] = string.Empty;
            else StimulReport["TxtEmployGr4"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(txtEmployGr4_Desc.Value, txtEmployGr4.GetFieldData(PublicClass.EmployGr4.EmployGr4Desc.FieldDisplay)) + " (" + txtEmployGr4.Value + ")";
        }

        #endregion

        #region Generate Code

        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose finds it null and skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Creates every filter control, adds them to ReportContainer.Panel1 while layout is
        /// suspended, then resumes layout. Each lookup gets its table, description column and
        /// TextDisplay box. A bold black-on-white font rule is registered for the fields named in
        /// DynamicFontColorCondition.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT04CNViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.txtObject_Desc = new RALNOBEX.Controls.TextControl();
            this.txtObject = new RALNOBEX.Controls.TextSearch();
            this.lblObject = new RALNOBEX.Controls.LabelControl();
            this.txtEmployGr4_Desc = new RALNOBEX.Controls.TextControl();
            this.txtEmployGr4 = new RALNOBEX.Controls.TextSearch();
            this.lblEmployGr4 = new RALNOBEX.Controls.LabelControl();
            this.lblEmployGr3 = new RALNOBEX.Controls.LabelControl();
            this.txtEmployGr3 = new RALNOBEX.Controls.TextSearch();
            this.txtEmployGr3_Desc = new RALNOBEX.Controls.TextControl();
            this.txtToDate = new RALNOBEX.Controls.TextDate();
            this.lblToDate = new RALNOBEX.Controls.LabelControl();
            this.txtFromDate = new RALNOBEX.Controls.TextDate();
            this.lblFromDate = new RALNOBEX.Controls.LabelControl();
            this.txtBranch_Desc = new RALNOBEX.Controls.TextControl();
            this.txtEmployee_Desc = new RALNOBEX.Controls.TextControl();
            this.txtBranch = new RALNOBEX.Controls.TextSearch();
            this.lblBranch = new RALNOBEX.Controls.LabelControl();
            this.txtEmployee = new RALNOBEX.Controls.TextSearch();
            this.lblEmployee = new RALNOBEX.Controls.LabelControl();
            this.label4 = new RALNOBEX.Controls.LabelControl();
            this.txtObjectType = new RALNOBEX.Controls.TextOption();
            this.lblCurrency = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.label4);
            this.ReportContainer.Panel1.Controls.Add(this.txtBranch_Desc);
            this.ReportContainer.Panel1.Controls.Add(this.txtObjectType);
            this.ReportContainer.Panel1.Controls.Add(this.lblCurrency);
            this.ReportContainer.Panel1.Controls.Add(this.txtEmployee_Desc);
            this.ReportContainer.Panel1.Controls.Add(this.txtBranch);
            this.ReportContainer.Panel1.Controls.Add(this.lblBranch);
            this.ReportContainer.Panel1.Controls.Add(this.txtEmployee);
            this.ReportContainer.Panel1.Controls.Add(this.lblEmployee);
            this.ReportContainer.Panel1.Controls.Add(this.txtToDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblToDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtEmployGr3_Desc);
            this.ReportContainer.Panel1.Controls.Add(this.txtEmployGr4_Desc);
            this.ReportContainer.Panel1.Controls.Add(this.txtEmployGr3);
            this.ReportContainer.Panel1.Controls.Add(this.lblEmployGr3);
            this.ReportContainer.Panel1.Controls.Add(this.txtEmployGr4);
            this.ReportContainer.Panel1.Controls.Add(this.lblEmployGr4);
            this.ReportContainer.Panel1.Controls.Add(this.txtObject_Desc);
            this.ReportContainer.Panel1.Controls.Add(this.txtObject);
            this.ReportContainer.Panel1.Controls.Add(this.lblObject);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // txtObject_Desc
            // 
            this.TextValidateLastControl.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtObject_Desc.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtObject_Desc.BackColor = SystemColors.Control;
            this.txtObject_Desc.BorderStyle = BorderStyle.None;
            this.txtObject_Desc.CheckTextSearched = false;
            this.txtObject_Desc.Enabled = false;
            this.txtObject_Desc.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtObject_Desc.ForeColor = Color.Blue;
            this.txtObject_Desc.Location = new Point(229, 46);
            this.txtObject_Desc.Name = "txtObject_Desc";
            this.txtObject_Desc.OldValue = null;
            this.txtObject_Desc.Size = new Size(458, 13);
            this.txtObject_Desc.TabIndex = 1;
            this.txtObject_Desc.Value = ((object)(resources.GetObject("txtObject_Desc.Value")));
            // 
            // txtObject
            // 
            this.txtObject.CharacterCasing = CharacterCasing.Upper;
            this.txtObject.CheckTextSearched = false;
            this.txtObject.DisabledForeColor = Color.Empty;
            this.txtObject.FieldDisplay = "Customer_Desc";
            this.txtObject.FieldName = string.Empty;
            this.txtObject.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtObject.FoundIsValid = true;
            this.txtObject.Location = new Point(123, 42);
            this.txtObject.MaxLength = 32;
            this.txtObject.Name = "txtObject";
            this.txtObject.OldValue = null;
            this.txtObject.Size = new Size(100, 20);
            this.txtObject.TabIndex = 3;
            this.txtObject.TableName = "App02_Customer_t";
            this.txtObject.TextDisplay = this.txtObject_Desc;
            this.txtObject.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtObject.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtObject.Value = ((object)(resources.GetObject("txtObject.Value")));
            // 
            // lblObject
            // 
            this.lblObject.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblObject.Location = new Point(12, 38);
            this.lblObject.Name = "lblObject";
            this.lblObject.Size = new Size(100, 28);
            this.lblObject.TabIndex = 87;
            this.lblObject.Text = "txtDoiTuong";
            this.lblObject.TextAlign = ContentAlignment.MiddleLeft;
            this.lblObject.TextStringID = 416;
            // 
            // txtEmployGr4_Desc
            // 
            this.txtEmployGr4_Desc.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtEmployGr4_Desc.BackColor = SystemColors.Control;
            this.txtEmployGr4_Desc.BorderStyle = BorderStyle.None;
            this.txtEmployGr4_Desc.CheckTextSearched = false;
            this.txtEmployGr4_Desc.Enabled = false;
            this.txtEmployGr4_Desc.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtEmployGr4_Desc.ForeColor = Color.Blue;
            this.txtEmployGr4_Desc.Location = new Point(229, 174);
            this.txtEmployGr4_Desc.Name = "txtEmployGr4_Desc";
            this.txtEmployGr4_Desc.OldValue = null;
            this.txtEmployGr4_Desc.Size = new Size(458, 13);
            this.txtEmployGr4_Desc.TabIndex = 3;
            this.txtEmployGr4_Desc.Value = ((object)(resources.GetObject("txtEmployGr4_Desc.Value")));
            // 
            // txtEmployGr4
            // 
            this.txtEmployGr4.CharacterCasing = CharacterCasing.Upper;
            this.txtEmployGr4.CheckTextSearched = false;
            this.txtEmployGr4.DisabledForeColor = Color.Empty;
            this.txtEmployGr4.EmptyIsValid = true;
            this.txtEmployGr4.FieldDisplay = "Employ_Gr4_Desc";
            this.txtEmployGr4.FieldName = string.Empty;
            this.txtEmployGr4.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtEmployGr4.FoundIsValid = true;
            this.txtEmployGr4.Location = new Point(123, 170);
            this.txtEmployGr4.MaxLength = 32;
            this.txtEmployGr4.Name = "txtEmployGr4";
            this.txtEmployGr4.OldValue = null;
            this.txtEmployGr4.Size = new Size(100, 20);
            this.txtEmployGr4.TabIndex = 7;
            this.txtEmployGr4.TableName = "App12_Employ_Gr4_t";
            this.txtEmployGr4.TextDisplay = this.txtEmployGr4_Desc;
            this.txtEmployGr4.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtEmployGr4.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtEmployGr4.Value = ((object)(resources.GetObject("txtEmployGr4.Value")));
            // 
            // lblEmployGr4
            // 
            this.lblEmployGr4.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblEmployGr4.Location = new Point(12, 166);
            this.lblEmployGr4.Name = "lblEmployGr4";
            this.lblEmployGr4.Size = new Size(100, 28);
            this.lblEmployGr4.TabIndex = 94;
            this.lblEmployGr4.Text = "txtNHomVViec";
            this.lblEmployGr4.TextAlign = ContentAlignment.MiddleLeft;
            this.lblEmployGr4.TextStringID = 325;
            // 
            // lblEmployGr3
            // 
            this.lblEmployGr3.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblEmployGr3.Location = new Point(12, 134);
            this.lblEmployGr3.Name = "lblEmployGr3";
            this.lblEmployGr3.Size = new Size(100, 28);
            this.lblEmployGr3.TabIndex = 94;
            this.lblEmployGr3.Text = "txtNHomVViec";
            this.lblEmployGr3.TextAlign = ContentAlignment.MiddleLeft;
            this.lblEmployGr3.TextStringID = 1040;
            // 
            // txtEmployGr3
            // 
            this.txtEmployGr3.CharacterCasing = CharacterCasing.Upper;
            this.txtEmployGr3.CheckTextSearched = false;
            this.txtEmployGr3.DisabledForeColor = Color.Empty;
            this.txtEmployGr3.EmptyIsValid = true;
            this.txtEmployGr3.FieldDisplay = "Employ_Gr3_Desc";
            this.txtEmployGr3.FieldName = string.Empty;
            this.txtEmployGr3.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtEmployGr3.FoundIsValid = true;
            this.txtEmployGr3.Location = new Point(123, 138);
            this.txtEmployGr3.MaxLength = 32;
            this.txtEmployGr3.Name = "txtEmployGr3";
            this.txtEmployGr3.OldValue = null;
            this.txtEmployGr3.Size = new Size(100, 20);
            this.txtEmployGr3.TabIndex = 6;
            this.txtEmployGr3.TableName = "App11_Employ_Gr3_t";
            this.txtEmployGr3.TextDisplay = this.txtEmployGr3_Desc;
            this.txtEmployGr3.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtEmployGr3.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtEmployGr3.Value = ((object)(resources.GetObject("txtEmployGr3.Value")));
            // 
            // txtEmployGr3_Desc
            // 
            this.txtEmployGr3_Desc.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtEmployGr3_Desc.BackColor = SystemColors.Control;
            this.txtEmployGr3_Desc.BorderStyle = BorderStyle.None;
            this.txtEmployGr3_Desc.CheckTextSearched = false;
            this.txtEmployGr3_Desc.Enabled = false;
            this.txtEmployGr3_Desc.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtEmployGr3_Desc.ForeColor = Color.Blue;
            this.txtEmployGr3_Desc.Location = new Point(229, 142);
            this.txtEmployGr3_Desc.Name = "txtEmployGr3_Desc";
            this.txtEmployGr3_Desc.OldValue = null;
            this.txtEmployGr3_Desc.Size = new Size(458, 13);
            this.txtEmployGr3_Desc.TabIndex = 5;
            this.txtEmployGr3_Desc.Value = ((object)(resources.GetObject("txtEmployGr3_Desc.Value")));
            // 
            // txtToDate
            // 
            this.txtToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtToDate.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtToDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtToDate.Location = new Point(351, 10);
            this.txtToDate.Mask = "dd/MM/yyyy";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.OldValue = null;
            this.txtToDate.Size = new Size(100, 20);
            this.txtToDate.TabIndex = 1;
            this.txtToDate.Value = ((object)(resources.GetObject("txtToDate.Value")));
            // 
            // lblToDate
            // 
            this.lblToDate.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblToDate.Location = new Point(245, 6);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new Size(100, 28);
            this.lblToDate.TabIndex = 97;
            this.lblToDate.Text = "txtDenNgay";
            this.lblToDate.TextAlign = ContentAlignment.MiddleRight;
            this.lblToDate.TextStringID = 272;
            // 
            // txtFromDate
            // 
            this.txtFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtFromDate.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtFromDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtFromDate.Location = new Point(123, 10);
            this.txtFromDate.Mask = "dd/MM/yyyy";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.OldValue = null;
            this.txtFromDate.Size = new Size(100, 20);
            this.txtFromDate.TabIndex = 0;
            this.txtFromDate.Value = ((object)(resources.GetObject("txtFromDate.Value")));
            // 
            // lblFromDate
            // 
            this.lblFromDate.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblFromDate.Location = new Point(12, 6);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new Size(100, 28);
            this.lblFromDate.TabIndex = 98;
            this.lblFromDate.Text = "txtTuNgay";
            this.lblFromDate.TextAlign = ContentAlignment.MiddleLeft;
            this.lblFromDate.TextStringID = 273;
            // 
            // txtBranch_Desc
            // 
            this.txtBranch_Desc.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtBranch_Desc.BackColor = SystemColors.Control;
            this.txtBranch_Desc.BorderStyle = BorderStyle.None;
            this.txtBranch_Desc.CheckTextSearched = false;
            this.txtBranch_Desc.Enabled = false;
            this.txtBranch_Desc.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtBranch_Desc.ForeColor = Color.Blue;
            this.txtBranch_Desc.Location = new Point(229, 78);
            this.txtBranch_Desc.Name = "txtBranch_Desc";
            this.txtBranch_Desc.OldValue = null;
            this.txtBranch_Desc.Size = new Size(458, 13);
            this.txtBranch_Desc.TabIndex = 102;
            this.txtBranch_Desc.Value = ((object)(resources.GetObject("txtBranch_Desc.Value")));
            // 
            // txtEmployee_Desc
            // 
            this.txtEmployee_Desc.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtEmployee_Desc.BackColor = SystemColors.Control;
            this.txtEmployee_Desc.BorderStyle = BorderStyle.None;
            this.txtEmployee_Desc.CheckTextSearched = false;
            this.txtEmployee_Desc.Enabled = false;
            this.txtEmployee_Desc.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtEmployee_Desc.ForeColor = Color.Blue;
            this.txtEmployee_Desc.Location = new Point(229, 110);
            this.txtEmployee_Desc.Name = "txtEmployee_Desc";
            this.txtEmployee_Desc.OldValue = null;
            this.txtEmployee_Desc.Size = new Size(458, 13);
            this.txtEmployee_Desc.TabIndex = 101;
            this.txtEmployee_Desc.Value = ((object)(resources.GetObject("txtEmployee_Desc.Value")));
            // 
            // txtBranch
            // 
            this.txtBranch.CharacterCasing = CharacterCasing.Upper;
            this.txtBranch.CheckTextSearched = false;
            this.txtBranch.DisabledForeColor = Color.Empty;
            this.txtBranch.EmptyIsValid = true;
            this.txtBranch.FieldDisplay = "Branch_Desc";
            this.txtBranch.FieldName = string.Empty;
            this.txtBranch.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtBranch.FoundIsValid = true;
            this.txtBranch.Location = new Point(123, 74);
            this.txtBranch.MaxLength = 32;
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.OldValue = null;
            this.txtBranch.Size = new Size(100, 20);
            this.txtBranch.TabIndex = 4;
            this.txtBranch.TableName = "App01_Branch_t";
            this.txtBranch.TextDisplay = this.txtBranch_Desc;
            this.txtBranch.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtBranch.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtBranch.Value = ((object)(resources.GetObject("txtBranch.Value")));
            // 
            // lblBranch
            // 
            this.lblBranch.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblBranch.Location = new Point(12, 70);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new Size(100, 28);
            this.lblBranch.TabIndex = 104;
            this.lblBranch.Text = "txtBoPhan";
            this.lblBranch.TextAlign = ContentAlignment.MiddleLeft;
            this.lblBranch.TextStringID = 323;
            // 
            // txtEmployee
            // 
            this.txtEmployee.CharacterCasing = CharacterCasing.Upper;
            this.txtEmployee.CheckTextSearched = false;
            this.txtEmployee.DisabledForeColor = Color.Empty;
            this.txtEmployee.EmptyIsValid = true;
            this.txtEmployee.FieldDisplay = "Employee_Desc";
            this.txtEmployee.FieldName = string.Empty;
            this.txtEmployee.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtEmployee.FoundIsValid = true;
            this.txtEmployee.Location = new Point(123, 106);
            this.txtEmployee.MaxLength = 32;
            this.txtEmployee.Name = "txtEmployee";
            this.txtEmployee.OldValue = null;
            this.txtEmployee.Size = new Size(100, 20);
            this.txtEmployee.TabIndex = 5;
            this.txtEmployee.TableName = "App08_Employee_t";
            this.txtEmployee.TextDisplay = this.txtEmployee_Desc;
            this.txtEmployee.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtEmployee.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtEmployee.Value = ((object)(resources.GetObject("txtEmployee.Value")));
            // 
            // lblEmployee
            // 
            this.lblEmployee.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblEmployee.Location = new Point(12, 102);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new Size(100, 28);
            this.lblEmployee.TabIndex = 103;
            this.lblEmployee.Text = "txtHopDong";
            this.lblEmployee.TextAlign = ContentAlignment.MiddleLeft;
            this.lblEmployee.TextStringID = 324;
            // 
            // label4
            // 
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.label4.ForeColor = Color.Blue;
            this.label4.Location = new Point(612, 6);
            this.label4.Name = "label4";
            this.label4.Size = new Size(241, 28);
            this.label4.TabIndex = 116;
            this.label4.Text = "txtPictureText3";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            this.label4.TextStringID = 1776;
            // 
            // txtObjectType
            // 
            this.txtObjectType.CharacterCasing = CharacterCasing.Upper;
            this.txtObjectType.CheckTextSearched = false;
            this.txtObjectType.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtObjectType.InputMask = "?";
            this.txtObjectType.Location = new Point(584, 10);
            this.txtObjectType.Name = "txtObjectType";
            this.txtObjectType.OldValue = null;
            this.txtObjectType.Size = new Size(22, 20);
            this.txtObjectType.TabIndex = 2;
            this.txtObjectType.Text = "1";
            this.txtObjectType.TextAlign = HorizontalAlignment.Center;
            this.txtObjectType.Value = "1";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblCurrency.Location = new Point(478, 6);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new Size(100, 28);
            this.lblCurrency.TabIndex = 115;
            this.lblCurrency.Text = "txtLoaiTienTinh:";
            this.lblCurrency.TextAlign = ContentAlignment.MiddleRight;
            this.lblCurrency.TextStringID = 1474;
            // 
            // FormKCT04CNViewer
            // 
            CheckDetailMost = true;
            this.ClientSize = new Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = Color.White;
            dynamicFontColorClass1.DynamicFontColor = Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Auditnbr;Transamt;Lopen;Lamt;Alamt";
            dynamicFontColorClass1.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKCT04CNViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only for an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case so the base form frees its own resources.
            base.Dispose(disposing);
        }

        #endregion

    }

}
