/*
 * A report viewer form with filters for a date range, account, department, contract, object group,
 * object and currency option. It loads rows through ReportDataAccess.KCT04_Get and fills header
 * variables of a Stimulsoft report. The parameterless constructor only seeds the filters and waits
 * for the user, while the parameterized constructor fills every filter and builds the report at
 * once. OnMakeReport stores the dates in the shared EZInstance working range, builds
 * DateTimeString and replaces LocalTable. In this file DateTimeString is assigned only in
 * OnMakeReport, so OnSendParameters depends on OnMakeReport having run first.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Stimulsoft.Report;

using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Each TextSearch field is paired with a disabled blue TextControl through TextDisplay, which
    /// shows the looked-up description beside the code. Each label carries a TextStringID; the same
    /// IDs (416, 323, 324, 1040, 325) head the matching report variables in OnSendParameters.
    /// </summary>
    public class FormKCT04TUViewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        private TextControl textTk_Value;
        private TextSearch textTk;
        private LabelControl labelTk;
        private TextControl textDt_Value;
        private TextSearch textDt;
        private LabelControl labelDt;
        private TextSearch textDt_Nh;
        private TextControl textDt_Nh_Value;
        private LabelControl labelDt_Nh;
        private TextDate textTin_Den_Ngay;
        private LabelControl labelTin_Den_Ngay;
        private TextDate textTin_Tu_Ngay;
        private LabelControl labelTin_Tu_Ngay;
        private TextControl textMa_Bp_Value;
        private TextControl textMa_Hd_Value;
        private TextSearch textMa_Bp;
        private LabelControl labelMa_Bp;
        private TextSearch textHd;
        private LabelControl labelHd;
        private LabelControl labelLoai_Tte;
        private TextOption textLoai_Tte;
        private LabelControl labelExchUsed;

        /// <summary>
        /// Interactive entry point: it seeds the filters but does not call OnMakeReport.
        /// </summary>
        public FormKCT04TUViewer()
        {
            InitializeComponent();
            // The account search starts with a fixed code; the other searches keep their designer
            // values.
            textTk.Value = StringDecryptor.Get(-1796294085);
            // The description is read with GetFieldData, using the same field name set as
            // textTk.FieldDisplay, and copied into the paired display control so it matches the
            // seeded code.
            textTk_Value.Value = textTk.GetFieldData(StringDecryptor.Get(-1796316299));
            // The working dates are shared through EZInstance, and OnMakeReport writes them back,
            // so a new form opens on the range used by the last report built.
            textTin_Tu_Ngay.Value = EZInstance.StartWorkingDate;
            textTin_Den_Ngay.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Drill-in entry point: every filter comes from the caller and the report is built
        /// immediately. The two date arguments must be boxed DateTime values, because OnMakeReport
        /// casts them; null or another type makes those casts throw.
        /// </summary>
        public FormKCT04TUViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd,
            object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            InitializeComponent();
            // Set before OnMakeReport, which passes CurrencyIndex to KCT04_Get. textLoai_Tte is
            // not set from pi_Loai_Tte and keeps the value assigned in InitializeComponent.
            CurrencyIndex = pi_Loai_Tte;
            textTin_Tu_Ngay.Value = pd_Ngay_Ct1;
            textTin_Den_Ngay.Value = pd_Ngay_Ct2;
            textTk.Value = ps_Tk;
            textMa_Bp.Value = ps_Ma_Bp;
            textHd.Value = ps_Ma_Hd;
            textDt_Nh.Value = ps_Ma_Nh_Dt;
            textDt.Value = ps_Ma_Dt;
            // The descriptions are refreshed only after all codes are assigned. Each GetFieldData
            // call uses the same field name as that control's FieldDisplay, so every display
            // control matches the code passed in.
            textTk_Value.Value = textTk.GetFieldData(StringDecryptor.Get(-1796316299));
            textMa_Bp_Value.Value = textMa_Bp.GetFieldData(StringDecryptor.Get(-1796331121));
            textMa_Hd_Value.Value = textHd.GetFieldData(StringDecryptor.Get(-1796331136));
            textDt_Nh_Value.Value = textDt_Nh.GetFieldData(StringDecryptor.Get(-1796255593));
            textDt_Value.Value = textDt.GetFieldData(StringDecryptor.Get(-1796308065));
            // Called last so the query sees every filter set above.
            OnMakeReport();
        }

        protected override void OnGenerateColumns()
        {
            // Language Dynamic Columns
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-1796282359)));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-1796282170)));
            // Each row holds four values: a field name, a header caption built by joining text
            // resources with the string from -1796290763, a format string shared by rows of the
            // same kind, and a numeric format. The numeric format is null in the first six rows
            // and LocalAmount in the last four.
            LocalColNames = new object[10][]
            { 
                new object[] { StringDecryptor.Get(-1796284189), EZInstance.GetTextString(496, true), 
                    StringDecryptor.Get(-1796284090), null },
                new object[] { StringDecryptor.Get(-1796290870), EZInstance.GetTextString(495, false) + 
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true), 
                    StringDecryptor.Get(-1796284090), null },
                new object[] { StringDecryptor.Get(-1796290841), EZInstance.GetTextString(495, false) + 
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true), 
                    StringDecryptor.Get(-1796289685), null },
                new object[] { StringDecryptor.Get(-1796282359), EZInstance.GetTextString(345, false) + 
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true), 
                    StringDecryptor.Get(-1796289685), null },
                new object[] { StringDecryptor.Get(-1796282170), EZInstance.GetTextString(345, false) + 
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623, true), 
                    StringDecryptor.Get(-1796289685), null },
                new object[] { StringDecryptor.Get(-1796230777), EZInstance.GetTextString(1325, true), 
                    StringDecryptor.Get(-1796289685), null },
                new object[] { StringDecryptor.Get(-1796231630), EZInstance.GetTextString(464, false) + 
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), 
                    StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-1796234913), EZInstance.GetTextString(464, false) + 
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), 
                    StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-1796439071), EZInstance.GetTextString(1415, false) + 
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), 
                    StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-1796439147), EZInstance.GetTextString(1415, false) + 
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), 
                    StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount }
            };
            // The first six rows match LocalColNames. The last four use different field names and
            // ForeignAmount, but their captions are the same as in the local layout.
            ForeignColNames = new object[10][]
            { 
                new object[] { StringDecryptor.Get(-1796284189), EZInstance.GetTextString(496, true), 
                    StringDecryptor.Get(-1796284090), null },
                new object[] { StringDecryptor.Get(-1796290870), EZInstance.GetTextString(495, false) + 
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true), 
                    StringDecryptor.Get(-1796284090), null },
                new object[] { StringDecryptor.Get(-1796290841), EZInstance.GetTextString(495, false) + 
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true),
                    StringDecryptor.Get(-1796289685), null },
                new object[] { StringDecryptor.Get(-1796282359), EZInstance.GetTextString(345, false) + 
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true), 
                    StringDecryptor.Get(-1796289685), null },
                new object[] { StringDecryptor.Get(-1796282170), EZInstance.GetTextString(345, false) + 
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623, true), 
                    StringDecryptor.Get(-1796289685), null },
                new object[] { StringDecryptor.Get(-1796230777), EZInstance.GetTextString(1325, true), 
                    StringDecryptor.Get(-1796289685), null },
                new object[] { StringDecryptor.Get(-1796425786), EZInstance.GetTextString(464, false) + 
                    StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), 
                    EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { StringDecryptor.Get(-1796425735), EZInstance.GetTextString(464, false) + 
                    StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), 
                    EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { StringDecryptor.Get(-1796439159), EZInstance.GetTextString(1415, false) + 
                    StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), 
                    EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { StringDecryptor.Get(-1796439112), EZInstance.GetTextString(1415, false) + 
                    StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), 
                    EZInstance.TextNumericFormat.ForeignAmount }
            };
            // Fourteen rows: the six shared rows, then the four local amount rows with
            // EZInstance.DefaultCurrency prefixed to their captions, then the four foreign amount
            // rows prefixed with text 320.
            BothCurrColNames = new object[14][]
            { 
                new object[] { StringDecryptor.Get(-1796284189), EZInstance.GetTextString(496, true), 
                    StringDecryptor.Get(-1796284090), null },
                new object[] { StringDecryptor.Get(-1796290870), EZInstance.GetTextString(495, false) + 
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true), 
                    StringDecryptor.Get(-1796284090), null },
                new object[] { StringDecryptor.Get(-1796290841), EZInstance.GetTextString(495, false) +
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true), 
                    StringDecryptor.Get(-1796289685), null },
                new object[] { StringDecryptor.Get(-1796282359), EZInstance.GetTextString(345, false) + 
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true), 
                    StringDecryptor.Get(-1796289685), null },
                new object[] { StringDecryptor.Get(-1796282170), EZInstance.GetTextString(345, false) + 
                    StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(623, true), StringDecryptor.Get(-1796289685), null },
                new object[] { StringDecryptor.Get(-1796230777), EZInstance.GetTextString(1325, true), 
                    StringDecryptor.Get(-1796289685), null },
                new object[] { StringDecryptor.Get(-1796231630), EZInstance.DefaultCurrency + StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(464, false) + StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(638, true), 
                    StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-1796234913), EZInstance.DefaultCurrency + StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(464, false) + StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(639, true), 
                    StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-1796439071), EZInstance.DefaultCurrency + StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(1415, false) + StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(638, true), 
                    StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-1796439147), EZInstance.DefaultCurrency + StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(1415, false) + StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(639, true), 
                    StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-1796425786), EZInstance.GetTextString(320, false) + 
                    StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(464, false) + 
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), 
                    StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { StringDecryptor.Get(-1796425735), EZInstance.GetTextString(320, false) + 
                    StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(464, false) + 
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), 
                    StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { StringDecryptor.Get(-1796439159), EZInstance.GetTextString(320, false) + 
                    StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(1415, false) + 
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), 
                    StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { StringDecryptor.Get(-1796439112), EZInstance.GetTextString(320, false) + 
                    StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(1415, false) + 
                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), 
                    StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount }
            };
            // Called after all three arrays are assigned, so the base class sees this call's
            // captions.
            base.OnGenerateColumns();
        }
        /// <summary>
        /// Rebuilds the data for the current filter values each time it runs.
        /// </summary>
        protected override void OnMakeReport()
        {
            // Overwrites the shared working range with this form's dates. The casts throw unless
            // both controls hold DateTime values.
            EZInstance.StartWorkingDate = (DateTime)textTin_Tu_Ngay.Value;
            EZInstance.EndWorkingDate = (DateTime)textTin_Den_Ngay.Value;
            // Joins report string 273, the start date, report string 1322 and the end date, with
            // the -1796285374 string between the parts. Both dates use the same format string.
            DateTimeString = EZInstance.GetReportString(273) + StringDecryptor.Get(-1796285374)
                + string.Format(StringDecryptor.Get(-1796265110), textTin_Tu_Ngay.Value)
                + StringDecryptor.Get(-1796285374) + EZInstance.GetReportString(1322) + StringDecryptor.Get(-1796285374)
                + string.Format(StringDecryptor.Get(-1796265110), textTin_Den_Ngay.Value);
            ReportDataAccess objReport = new ReportDataAccess();
            // Arguments go in this order: subsidiaries, from date, to date, account, department,
            // contract, object group, object, the currency option text, the default language and
            // CurrencyIndex. LocalTable is replaced on each call, not merged.
            LocalTable = objReport.KCT04_Get(EZInstance.Subsidiaries, textTin_Tu_Ngay.Value, textTin_Den_Ngay.Value,
                textTk.Value, textMa_Bp.Value, textHd.Value, textDt_Nh.Value, textDt.Value,
                textLoai_Tte.Value, EZInstance.DefLanguage, CurrencyIndex);
            // Runs after LocalTable is assigned, so the base class works on the fresh rows.
            base.OnMakeReport();
        }
        protected override void OnSendParameters()
        {
            // Sends the date header built by the latest OnMakeReport.
            StimulReport[StringDecryptor.Get(-1796265193)] = DateTimeString;
            // Each of the five filter variables below follows one pattern. If the code is empty
            // the variable is string.Empty, so that header line prints nothing; otherwise it is a
            // report label, a separator, the merged description, an opening string, the code and a
            // closing string.
            StimulReport[StringDecryptor.Get(-1796426723)] = string.IsNullOrEmpty(textTk.Value.ToString())
                ? string.Empty : EZInstance.GetReportString(416) + StringDecryptor.Get(-1796304519)
                + EZInstance.MergeReportString(textTk_Value.Value, textTk.GetFieldData(StringDecryptor.Get(-1796316314)))
                + StringDecryptor.Get(-1796317646) + textTk.Value
                + StringDecryptor.Get(-1796286286);
            // Department line, built the same way under report label 323.
            StimulReport[StringDecryptor.Get(-1796426623)] = string.IsNullOrEmpty(textMa_Bp.Value.ToString()) 
                ? string.Empty : EZInstance.GetReportString(323) + StringDecryptor.Get(-1796304519)
                + EZInstance.MergeReportString(textMa_Bp_Value.Value, textMa_Bp.GetFieldData(StringDecryptor.Get(-1796259264)))
                + StringDecryptor.Get(-1796317646) + textMa_Bp.Value
                + StringDecryptor.Get(-1796286286);
            // Contract line, under report label 324, merged from textMa_Hd_Value.
            StimulReport[StringDecryptor.Get(-1796426574)] = string.IsNullOrEmpty(textHd.Value.ToString()) 
                ? string.Empty : EZInstance.GetReportString(324) + StringDecryptor.Get(-1796304519)
                + EZInstance.MergeReportString(textMa_Hd_Value.Value, textHd.GetFieldData(StringDecryptor.Get(-1796250334)))
                + StringDecryptor.Get(-1796317646) + textHd.Value
                + StringDecryptor.Get(-1796286286);
            // Object-group line, under report label 1040.
            StimulReport[StringDecryptor.Get(-1796426588)] = string.IsNullOrEmpty(textDt_Nh.Value.ToString()) 
                ? string.Empty : EZInstance.GetReportString(1040) + StringDecryptor.Get(-1796304519)
                + EZInstance.MergeReportString(textDt_Nh_Value.Value, textDt_Nh.GetFieldData(StringDecryptor.Get(-1796426413)))
                + StringDecryptor.Get(-1796317646) + textDt_Nh.Value
                + StringDecryptor.Get(-1796286286);
            // Object line, under report label 325.
            StimulReport[StringDecryptor.Get(-1796426429)] = string.IsNullOrEmpty(textDt.Value.ToString()) 
                ? string.Empty : EZInstance.GetReportString(325) + StringDecryptor.Get(-1796304519)
                + EZInstance.MergeReportString(textDt_Value.Value, textDt.GetFieldData(StringDecryptor.Get(-1796255665)))
                + StringDecryptor.Get(-1796317646) + textDt.Value
                + StringDecryptor.Get(-1796286286);
        }
		protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs here.
            if (disposing && (components != null)) components.Dispose();
            // Always called, even when disposing is false, so the base class can release what it
            // owns.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout is suspended on the form, ReportContainer and its Panel1 before the filter
        /// controls are added, and resumed at the end. Every search box gets a TableName, an
        /// upper-case input mode, MaxLength 32 and the FieldDisplay also read in the constructors.
        /// textTk is the only search box not given EmptyIsValid = true. textLoai_Tte gets the same
        /// string for Text and Value. A DynamicFontColors rule renders rows that match its
        /// condition in bold black on white.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKCT04TUViewer));
            this.textTk_Value = new RALNOBEX.Controls.TextControl();            
            this.textTk = new RALNOBEX.Controls.TextSearch();
            this.labelTk = new RALNOBEX.Controls.LabelControl();
            this.textDt_Value = new RALNOBEX.Controls.TextControl();
            this.textDt = new RALNOBEX.Controls.TextSearch();
            this.labelDt = new RALNOBEX.Controls.LabelControl();
            this.labelDt_Nh = new RALNOBEX.Controls.LabelControl();
            this.textDt_Nh = new RALNOBEX.Controls.TextSearch();
            this.textDt_Nh_Value = new RALNOBEX.Controls.TextControl();
            this.textTin_Den_Ngay = new RALNOBEX.Controls.TextDate();
            this.labelTin_Den_Ngay = new RALNOBEX.Controls.LabelControl();
            this.textTin_Tu_Ngay = new RALNOBEX.Controls.TextDate();
            this.labelTin_Tu_Ngay = new RALNOBEX.Controls.LabelControl();
            this.textMa_Bp_Value = new RALNOBEX.Controls.TextControl();
            this.textMa_Hd_Value = new RALNOBEX.Controls.TextControl();
            this.textMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.labelMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.textHd = new RALNOBEX.Controls.TextSearch();
            this.labelHd = new RALNOBEX.Controls.LabelControl();
            this.labelLoai_Tte = new RALNOBEX.Controls.LabelControl();
            this.textLoai_Tte = new RALNOBEX.Controls.TextOption();
            this.labelExchUsed = new RALNOBEX.Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.labelLoai_Tte);
            this.ReportContainer.Panel1.Controls.Add(this.textLoai_Tte);
            this.ReportContainer.Panel1.Controls.Add(this.labelExchUsed);
            this.ReportContainer.Panel1.Controls.Add(this.textMa_Bp_Value);
            this.ReportContainer.Panel1.Controls.Add(this.textMa_Hd_Value);
            this.ReportContainer.Panel1.Controls.Add(this.textMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.labelMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.textHd);
            this.ReportContainer.Panel1.Controls.Add(this.labelHd);
            this.ReportContainer.Panel1.Controls.Add(this.textTin_Den_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.labelTin_Den_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.textTin_Tu_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.labelTin_Tu_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.textDt_Nh_Value);
            this.ReportContainer.Panel1.Controls.Add(this.textDt_Value);
            this.ReportContainer.Panel1.Controls.Add(this.textDt_Nh);
            this.ReportContainer.Panel1.Controls.Add(this.labelDt_Nh);
            this.ReportContainer.Panel1.Controls.Add(this.textDt);
            this.ReportContainer.Panel1.Controls.Add(this.labelDt);
            this.ReportContainer.Panel1.Controls.Add(this.textTk_Value);
            this.ReportContainer.Panel1.Controls.Add(this.textTk);
            this.ReportContainer.Panel1.Controls.Add(this.labelTk);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            // 
            // textTk_Value
            // 
            this.textTk_Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.textTk_Value.BackColor = System.Drawing.SystemColors.Control;
            this.textTk_Value.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textTk_Value.CheckTextSearched = false;
            this.textTk_Value.Enabled = false;
            this.textTk_Value.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textTk_Value.ForeColor = System.Drawing.Color.Blue;
            this.textTk_Value.Location = new System.Drawing.Point(229, 46);
            this.textTk_Value.Name = StringDecryptor.Get(-1796222449);            
            this.textTk_Value.OldValue = null;
            this.textTk_Value.Size = new System.Drawing.Size(458, 13);
            this.textTk_Value.TabIndex = 1;
            this.textTk_Value.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796222401))));
            // 
            // textTk
            // 
            this.textTk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textTk.CheckTextSearched = false;
            this.textTk.DisabledForeColor = System.Drawing.Color.Empty;
            this.textTk.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.textTk.FieldName = string.Empty;
            this.textTk.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textTk.FoundIsValid = true;
            this.textTk.Location = new System.Drawing.Point(123, 42);
            this.textTk.MaxLength = 32;
            this.textTk.Name = StringDecryptor.Get(-1796222423);            
            this.textTk.OldValue = null;
            this.textTk.Size = new System.Drawing.Size(100, 20);
            this.textTk.TabIndex = 3;
            this.textTk.TableName = StringDecryptor.Get(-1796298596);
            this.textTk.TextDisplay = this.textTk_Value;
            this.textTk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textTk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textTk.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796222243))));            
            // 
            // labelTk
            // 
            this.labelTk.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelTk.Location = new System.Drawing.Point(12, 38);
            this.labelTk.Name = StringDecryptor.Get(-1796222261);
            this.labelTk.Size = new System.Drawing.Size(100, 28);
            this.labelTk.TabIndex = 87;
            this.labelTk.Text = StringDecryptor.Get(-1796222209);
            this.labelTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTk.TextStringID = 416;
            // 
            // textDt_Value
            // 
            this.textDt_Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right));
            this.textDt_Value.BackColor = System.Drawing.SystemColors.Control;
            this.textDt_Value.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textDt_Value.CheckTextSearched = false;
            this.textDt_Value.Enabled = false;
            this.textDt_Value.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textDt_Value.ForeColor = System.Drawing.Color.Blue;
            this.textDt_Value.Location = new System.Drawing.Point(229, 174);
            this.textDt_Value.Name = StringDecryptor.Get(-1796279499);            
            this.textDt_Value.OldValue = null;
            this.textDt_Value.Size = new System.Drawing.Size(458, 13);
            this.textDt_Value.TabIndex = 5;
            this.textDt_Value.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796279515))));
            // 
            // textDt
            // 
            this.textDt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textDt.CheckTextSearched = false;
            this.textDt.DisabledForeColor = System.Drawing.Color.Empty;
            this.textDt.EmptyIsValid = true;
            this.textDt.FieldDisplay = StringDecryptor.Get(-1796308065);
            this.textDt.FieldName = string.Empty;
            this.textDt.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textDt.FoundIsValid = true;
            this.textDt.Location = new System.Drawing.Point(123, 170);
            this.textDt.MaxLength = 32;
            this.textDt.Name = StringDecryptor.Get(-1796328300);            
            this.textDt.OldValue = null;
            this.textDt.Size = new System.Drawing.Size(100, 20);
            this.textDt.TabIndex = 7;
            this.textDt.TableName = StringDecryptor.Get(-1796308008);
            this.textDt.TextDisplay = this.textDt_Value;
            this.textDt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textDt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textDt.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796328313))));            
            // 
            // labelDt
            // 
            this.labelDt.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelDt.Location = new System.Drawing.Point(12, 166);
            this.labelDt.Name = StringDecryptor.Get(-1796328283);
            this.labelDt.Size = new System.Drawing.Size(100, 28);
            this.labelDt.TabIndex = 94;
            this.labelDt.Text = StringDecryptor.Get(-1796328108);
            this.labelDt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDt.TextStringID = 325;
            // 
            // labelDt_Nh
            // 
            this.labelDt_Nh.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelDt_Nh.Location = new System.Drawing.Point(12, 134);
            this.labelDt_Nh.Name = StringDecryptor.Get(-1796251942);
            this.labelDt_Nh.Size = new System.Drawing.Size(100, 28);
            this.labelDt_Nh.TabIndex = 94;
            this.labelDt_Nh.Text = StringDecryptor.Get(-1796251960);
            this.labelDt_Nh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDt_Nh.TextStringID = 1040;
            // 
            // textDt_Nh
            // 
            this.textDt_Nh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textDt_Nh.CheckTextSearched = false;
            this.textDt_Nh.DisabledForeColor = System.Drawing.Color.Empty;
            this.textDt_Nh.EmptyIsValid = true;
            this.textDt_Nh.FieldDisplay = StringDecryptor.Get(-1796255593);
            this.textDt_Nh.FieldName = string.Empty;
            this.textDt_Nh.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textDt_Nh.FoundIsValid = true;
            this.textDt_Nh.Location = new System.Drawing.Point(123, 138);
            this.textDt_Nh.MaxLength = 32;
            this.textDt_Nh.Name = StringDecryptor.Get(-1796252018);
            this.textDt_Nh.OldValue = null;
            this.textDt_Nh.Size = new System.Drawing.Size(100, 20);
            this.textDt_Nh.TabIndex = 6;
            this.textDt_Nh.TableName = StringDecryptor.Get(-1796298605);            
            this.textDt_Nh.TextDisplay = this.textDt_Nh_Value;
            this.textDt_Nh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textDt_Nh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textDt_Nh.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796251972))));            
            // 
            // textDt_Nh_Value
            // 
            this.textDt_Nh_Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right));
            this.textDt_Nh_Value.BackColor = System.Drawing.SystemColors.Control;
            this.textDt_Nh_Value.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textDt_Nh_Value.CheckTextSearched = false;
            this.textDt_Nh_Value.Enabled = false;
            this.textDt_Nh_Value.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textDt_Nh_Value.ForeColor = System.Drawing.Color.Blue;
            this.textDt_Nh_Value.Location = new System.Drawing.Point(229, 142);
            this.textDt_Nh_Value.Name = StringDecryptor.Get(-1796251996);            
            this.textDt_Nh_Value.OldValue = null;
            this.textDt_Nh_Value.Size = new System.Drawing.Size(458, 13);
            this.textDt_Nh_Value.TabIndex = 8;
            this.textDt_Nh_Value.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796251821))));            
            // 
            // textTin_Den_Ngay
            // 
            this.textTin_Den_Ngay.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textTin_Den_Ngay.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textTin_Den_Ngay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textTin_Den_Ngay.Location = new System.Drawing.Point(351, 10);
            this.textTin_Den_Ngay.Mask = StringDecryptor.Get(-1796285778);
            this.textTin_Den_Ngay.Name = StringDecryptor.Get(-1796281751);            
            this.textTin_Den_Ngay.OldValue = null;
            this.textTin_Den_Ngay.Size = new System.Drawing.Size(100, 20);
            this.textTin_Den_Ngay.TabIndex = 1;
            this.textTin_Den_Ngay.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796281833))));
            // 
            // labelTin_Den_Ngay
            // 
            this.labelTin_Den_Ngay.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelTin_Den_Ngay.Location = new System.Drawing.Point(245, 6);
            this.labelTin_Den_Ngay.Name = StringDecryptor.Get(-1796281793);
            this.labelTin_Den_Ngay.Size = new System.Drawing.Size(100, 28);
            this.labelTin_Den_Ngay.TabIndex = 97;
            this.labelTin_Den_Ngay.Text = StringDecryptor.Get(-1796281811);
            this.labelTin_Den_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTin_Den_Ngay.TextStringID = 272;
            // 
            // textTin_Tu_Ngay
            // 
            this.textTin_Tu_Ngay.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textTin_Tu_Ngay.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textTin_Tu_Ngay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textTin_Tu_Ngay.Location = new System.Drawing.Point(123, 10);
            this.textTin_Tu_Ngay.Mask = StringDecryptor.Get(-1796285778);
            this.textTin_Tu_Ngay.Name = StringDecryptor.Get(-1796281644);            
            this.textTin_Tu_Ngay.OldValue = null;
            this.textTin_Tu_Ngay.Size = new System.Drawing.Size(100, 20);
            this.textTin_Tu_Ngay.TabIndex = 0;
            this.textTin_Tu_Ngay.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796281662))));            
            // 
            // labelTin_Tu_Ngay
            // 
            this.labelTin_Tu_Ngay.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelTin_Tu_Ngay.Location = new System.Drawing.Point(12, 6);
            this.labelTin_Tu_Ngay.Name = StringDecryptor.Get(-1796281622);
            this.labelTin_Tu_Ngay.Size = new System.Drawing.Size(100, 28);
            this.labelTin_Tu_Ngay.TabIndex = 98;
            this.labelTin_Tu_Ngay.Text = StringDecryptor.Get(-1796281704);
            this.labelTin_Tu_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTin_Tu_Ngay.TextStringID = 273;
            // 
            // textMa_Bp_Value
            // 
            this.textMa_Bp_Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right));
            this.textMa_Bp_Value.BackColor = System.Drawing.SystemColors.Control;
            this.textMa_Bp_Value.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textMa_Bp_Value.CheckTextSearched = false;
            this.textMa_Bp_Value.Enabled = false;
            this.textMa_Bp_Value.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textMa_Bp_Value.ForeColor = System.Drawing.Color.Blue;
            this.textMa_Bp_Value.Location = new System.Drawing.Point(229, 78);
            this.textMa_Bp_Value.Name = StringDecryptor.Get(-1796327781);            
            this.textMa_Bp_Value.OldValue = null;
            this.textMa_Bp_Value.Size = new System.Drawing.Size(458, 13);
            this.textMa_Bp_Value.TabIndex = 101;
            this.textMa_Bp_Value.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796327797))));
            // 
            // textMa_Hd_Value
            // 
            this.textMa_Hd_Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right));
            this.textMa_Hd_Value.BackColor = System.Drawing.SystemColors.Control;
            this.textMa_Hd_Value.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textMa_Hd_Value.CheckTextSearched = false;
            this.textMa_Hd_Value.Enabled = false;
            this.textMa_Hd_Value.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textMa_Hd_Value.ForeColor = System.Drawing.Color.Blue;
            this.textMa_Hd_Value.Location = new System.Drawing.Point(229, 110);
            this.textMa_Hd_Value.Name = StringDecryptor.Get(-1796327743);            
            this.textMa_Hd_Value.OldValue = null;
            this.textMa_Hd_Value.Size = new System.Drawing.Size(458, 13);
            this.textMa_Hd_Value.TabIndex = 102;
            this.textMa_Hd_Value.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796327695))));
            // 
            // textMa_Bp
            // 
            this.textMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textMa_Bp.CheckTextSearched = false;
            this.textMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.textMa_Bp.EmptyIsValid = true;
            this.textMa_Bp.FieldDisplay = StringDecryptor.Get(-1796331121);
            this.textMa_Bp.FieldName = string.Empty;
            this.textMa_Bp.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textMa_Bp.FoundIsValid = true;
            this.textMa_Bp.Location = new System.Drawing.Point(123, 74);
            this.textMa_Bp.MaxLength = 32;
            this.textMa_Bp.Name = StringDecryptor.Get(-1796327673);            
            this.textMa_Bp.OldValue = null;
            this.textMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.textMa_Bp.TabIndex = 4;
            this.textMa_Bp.TableName = StringDecryptor.Get(-1796298380);
            this.textMa_Bp.TextDisplay = this.textMa_Bp_Value;
            this.textMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textMa_Bp.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796327626))));
            // 
            // labelMa_Bp
            // 
            this.labelMa_Bp.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelMa_Bp.Location = new System.Drawing.Point(12, 70);
            this.labelMa_Bp.Name = StringDecryptor.Get(-1796327645);
            this.labelMa_Bp.Size = new System.Drawing.Size(100, 28);
            this.labelMa_Bp.TabIndex = 104;
            this.labelMa_Bp.Text = StringDecryptor.Get(-1796327470);
            this.labelMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMa_Bp.TextStringID = 323;
            // 
            // textHd
            // 
            this.textHd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textHd.CheckTextSearched = false;
            this.textHd.DisabledForeColor = System.Drawing.Color.Empty;
            this.textHd.EmptyIsValid = true;
            this.textHd.FieldDisplay = StringDecryptor.Get(-1796331136);
            this.textHd.FieldName = string.Empty;
            this.textHd.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textHd.FoundIsValid = true;
            this.textHd.Location = new System.Drawing.Point(123, 106);
            this.textHd.MaxLength = 32;
            this.textHd.Name = StringDecryptor.Get(-1796327599);            
            this.textHd.OldValue = null;
            this.textHd.Size = new System.Drawing.Size(100, 20);
            this.textHd.TabIndex = 5;
            this.textHd.TableName = StringDecryptor.Get(-1796298565);
            this.textHd.TextDisplay = this.textMa_Hd_Value;
            this.textHd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textHd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textHd.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796327616))));
            // 
            // labelHd
            // 
            this.labelHd.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelHd.Location = new System.Drawing.Point(12, 102);
            this.labelHd.Name = StringDecryptor.Get(-1796327571);
            this.labelHd.Size = new System.Drawing.Size(100, 28);
            this.labelHd.TabIndex = 103;
            this.labelHd.Text = StringDecryptor.Get(-1796327652);
            this.labelHd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHd.TextStringID = 324;
            // 
            // labelLoai_Tte
            // 
            this.labelLoai_Tte.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelLoai_Tte.ForeColor = System.Drawing.Color.Blue;
            this.labelLoai_Tte.Location = new System.Drawing.Point(612, 6);
            this.labelLoai_Tte.Name = StringDecryptor.Get(-1796424375);
            this.labelLoai_Tte.Size = new System.Drawing.Size(241, 28);
            this.labelLoai_Tte.TabIndex = 116;
            this.labelLoai_Tte.Text = StringDecryptor.Get(-1796425102);
            this.labelLoai_Tte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLoai_Tte.TextStringID = 1776;
            // 
            // textLoai_Tte
            // 
            this.textLoai_Tte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textLoai_Tte.CheckTextSearched = false;
            this.textLoai_Tte.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textLoai_Tte.InputMask = StringDecryptor.Get(-1796225776);
            this.textLoai_Tte.Location = new System.Drawing.Point(584, 10);
            this.textLoai_Tte.Name = StringDecryptor.Get(-1796424231);            
            this.textLoai_Tte.OldValue = null;
            this.textLoai_Tte.Size = new System.Drawing.Size(22, 20);
            this.textLoai_Tte.TabIndex = 2;
            this.textLoai_Tte.Text = StringDecryptor.Get(-1796292400);
            this.textLoai_Tte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textLoai_Tte.Value = ((object)(StringDecryptor.Get(-1796292400)));
            // 
            // labelExchUsed
            // 
            this.labelExchUsed.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelExchUsed.Location = new System.Drawing.Point(478, 6);
            this.labelExchUsed.Name = StringDecryptor.Get(-1796424250);
            this.labelExchUsed.Size = new System.Drawing.Size(100, 28);
            this.labelExchUsed.TabIndex = 115;
            this.labelExchUsed.Text = StringDecryptor.Get(-1796425017);
            this.labelExchUsed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelExchUsed.TextStringID = 1474;			
			//
            // FormKCT04TUViewer
            //
            CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            PublicClass.DynamicFontColorClass objDynamicFontColor = new PublicClass.DynamicFontColorClass();
            objDynamicFontColor.DynamicBackColor = System.Drawing.Color.White;
            objDynamicFontColor.DynamicFontColor = System.Drawing.Color.Black;
            objDynamicFontColor.DynamicFontColorCondition = StringDecryptor.Get(-1796220232);
            objDynamicFontColor.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-1796285428),
                8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(objDynamicFontColor);
            this.Name = StringDecryptor.Get(-1796424760);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
