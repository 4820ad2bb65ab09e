/*
 * A report viewer form that collects a cost-centre code range, a date range, an order code, a
 * one-character option and nine search-box settings, then fetches the KCD04 table through
 * ReportDataAccess. OnShown restores the nine settings from NorvaVel buffers, and OnMakeReport
 * writes them back under the same keys, so each run seeds the next opening. OnGenerateColumns
 * defines the grid columns and their localized headers. OnSendParameters passes the date text
 * built in OnMakeReport, plus the code-range captions, to the Stimulsoft report.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormKCD04Viewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Disabled, borderless display box linked as TextDisplay of m_srhCCNoTo; its Value is
        /// merged into the RCCNoToDisp caption.
        /// </summary>
        private RALNOBEX.Controls.TextControl m_srhCCNoToDisp;
        private RALNOBEX.Controls.TextSearch m_srhCCNoTo;
        private RALNOBEX.Controls.LabelControl m_lblCCNoTo;
        /// <summary>
        /// Display box linked to m_srhCCNoFrom, used the same way for RCCNoFromDisp.
        /// </summary>
        private RALNOBEX.Controls.TextControl m_srhCCNoFromDisp;
        private RALNOBEX.Controls.TextSearch m_srhCCNoFrom;
        private RALNOBEX.Controls.LabelControl m_lblCCNoFrom;
        private RALNOBEX.Controls.TextDate m_txtEndDate;
        private RALNOBEX.Controls.LabelControl m_lblEndDate;
        private RALNOBEX.Controls.TextDate m_txtStartDate;
        private RALNOBEX.Controls.LabelControl m_lblStartDate;
        /// <summary>
        /// Defaults to "D" in OnShown when its buffer is empty.
        /// </summary>
        private RALNOBEX.Controls.TextSearch m_srhDBDateBF;
        private RALNOBEX.Controls.LabelControl m_lblDBDateBF;
        private RALNOBEX.Controls.TextSearch m_srhCCNoBF3;
        private RALNOBEX.Controls.LabelControl m_lblCCNoBF3;
        private RALNOBEX.Controls.TextSearch m_srhCCNoBF2;
        private RALNOBEX.Controls.LabelControl m_lblCCNoBF2;
        private RALNOBEX.Controls.TextSearch m_srhCCNoBF1;
        private RALNOBEX.Controls.LabelControl m_lblCCNoBF1;
        /// <summary>
        /// Defaults to "1" in OnShown when its buffer is empty.
        /// </summary>
        private RALNOBEX.Controls.TextSearch m_srhOrderBy;
        private RALNOBEX.Controls.LabelControl m_lblOrderBy;
        private RALNOBEX.Controls.LabelControl m_lblOptionDesc;
        /// <summary>
        /// One-character option control; its Value goes straight to KCD04_Get after the eight
        /// CCNoBF values.
        /// </summary>
        private RALNOBEX.Controls.TextOption m_optOption;
        private RALNOBEX.Controls.LabelControl m_lblOption;
        private RALNOBEX.Controls.TextSearch m_srhCCNoBF8;
        private RALNOBEX.Controls.TextSearch m_srhCCNoBF5;
        private RALNOBEX.Controls.LabelControl m_lblCCNoBF8;
        private RALNOBEX.Controls.LabelControl m_lblCCNoBF5;
        private RALNOBEX.Controls.TextSearch m_srhCCNoBF7;
        private RALNOBEX.Controls.LabelControl m_lblCCNoBF7;
        private RALNOBEX.Controls.TextSearch m_srhCCNoBF6;
        private RALNOBEX.Controls.LabelControl m_lblCCNoBF6;
        private RALNOBEX.Controls.TextSearch m_srhCCNoBF4;
        private RALNOBEX.Controls.LabelControl m_lblCCNoBF4;

        public FormKCD04Viewer()
        {
            // The dates are set after InitializeComponent because that method assigns each date
            // box a Value from resources, which would otherwise replace these.
            InitializeComponent();
            m_txtStartDate.Value = EZInstance.StartWorkingDate;
            m_txtEndDate.Value = EZInstance.EndWorkingDate;
        }
        /// <summary>
        /// Each settings box is filled from its buffer before base.OnShown runs.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            // GetBuffer is read twice per key: once as a string for the empty test, then as the
            // raw object that becomes Value. For example, with nothing stored, OrderBy shows "1"
            // and BF1 to BF8 show "01", "03" to "09"; after a run with order text "2", the next
            // opening shows "2".
            m_srhDBDateBF.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04DBDATEBF").ToString()) ? "D" : NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04DBDATEBF");
            m_srhOrderBy.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04ORDERBY").ToString()) ? "1" : NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04ORDERBY");
            m_srhCCNoBF1.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04CCNOBF1").ToString()) ? "01" : NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04CCNOBF1");
            m_srhCCNoBF2.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04CCNOBF2").ToString()) ? "03" : NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04CCNOBF2");
            m_srhCCNoBF3.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04CCNOBF3").ToString()) ? "04" : NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04CCNOBF3");
            m_srhCCNoBF4.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04CCNOBF4").ToString()) ? "05" : NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04CCNOBF4");
            m_srhCCNoBF5.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04CCNOBF5").ToString()) ? "06" : NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04CCNOBF5");
            m_srhCCNoBF6.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04CCNOBF6").ToString()) ? "07" : NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04CCNOBF6");
            m_srhCCNoBF7.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04CCNOBF7").ToString()) ? "08" : NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04CCNOBF7");
            m_srhCCNoBF8.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04CCNOBF8").ToString()) ? "09" : NorvaVel.NorvaVel.GetBuffer("ACCOUNTKCD04CCNOBF8");
            base.OnShown(e);
        }
        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from piling up duplicate entries. The two keys
            // registered here are the same decrypted names as the second and third columns below,
            // tied to local and foreign language.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-1796216008)));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-1796265429)));
            // Each row is {field name, header text, width as a string, numeric format or null}.
            // Compound headers join two or three text strings with "/", e.g. string 989 + "/" +
            // string 1326 for LDiscAmt_Write. Only the first three columns have no numeric format.
            object[][] localColNames =
                {
                     new object[] { StringDecryptor.Get(-1796216060), EZInstance.GetTextString(954,false) + "/" + EZInstance.GetTextString(644,true), "200", null },
                     new object[] { StringDecryptor.Get(-1796216008), EZInstance.GetTextString(954,false) + "/" + EZInstance.GetTextString(1184,false) + "/" + EZInstance.GetTextString(622,true), "140", null },
                     new object[] { StringDecryptor.Get(-1796265429), EZInstance.GetTextString(954,false) + "/" + EZInstance.GetTextString(1184,false) + "/" + EZInstance.GetTextString(623,true), "140", null },
                     new object[] { "LDiscAmt_Write", EZInstance.GetTextString(989,false) + "/" + EZInstance.GetTextString(1326,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "LDiscAmt_Erase", EZInstance.GetTextString(989,false) + "/" + EZInstance.GetTextString(1327,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "LDiscAmt_Diff", EZInstance.GetTextString(989,false) + "/" + EZInstance.GetTextString(1328,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "LDiscAmt_Cut", EZInstance.GetTextString(989,false) + "/" + EZInstance.GetTextString(1329,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "LDiscAmt_Other", EZInstance.GetTextString(989,false) + "/" + EZInstance.GetTextString(1330,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "LDiscAmt_Total", EZInstance.GetTextString(989,false) + "/" + EZInstance.GetTextString(447,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "FDiscAmt_Write", EZInstance.GetTextString(1948,false) + "/" + EZInstance.GetTextString(1326,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "FDiscAmt_Erase", EZInstance.GetTextString(1948,false) + "/" + EZInstance.GetTextString(1327,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "FDiscAmt_Diff", EZInstance.GetTextString(1948,false) + "/" + EZInstance.GetTextString(1328,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "FDiscAmt_Cut", EZInstance.GetTextString(1948,false) + "/" + EZInstance.GetTextString(1329,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "FDiscAmt_Other", EZInstance.GetTextString(1948,false) + "/" + EZInstance.GetTextString(1330,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "FDiscAmt_Total", EZInstance.GetTextString(1948,false) + "/" + EZInstance.GetTextString(447,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "LPayAmt", EZInstance.GetTextString(553,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "FPayAmt", EZInstance.GetTextString(1332,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "LChargeAmt", EZInstance.GetTextString(1371,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "LExchangeAmt", EZInstance.GetTextString(570,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "LProfitAmt", EZInstance.GetTextString(354,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "LRemainAmt", EZInstance.GetTextString(1574,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "LReceiptAmt", EZInstance.GetTextString(338,false) + "/" + EZInstance.GetTextString(1934,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "FReceiptAmt", EZInstance.GetTextString(338,false) + "/" + EZInstance.GetTextString(1935,true), "160", EZInstance.TextNumericFormat.LocalAmount },
                     new object[] { "FRemainAmt", EZInstance.GetTextString(1372,true), "160", EZInstance.TextNumericFormat.LocalAmount }
                };
            // LocalColNames must be set before the base call, which works from it.
            LocalColNames = localColNames;
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            // The range is written back to EZInstance, so the next viewer opens with it. An empty
            // date box makes no report.
            if (!(m_txtStartDate.Value is DateTime) || !(m_txtEndDate.Value is DateTime))
            {
                // Leaving here skips the EZInstance update, the buffer saves and the base call, so
                // no report is built.
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)m_txtStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)m_txtEndDate.Value;
            // The buffers store each box's Text, while OnShown restores into Value and KCD04_Get
            // reads Value.
            NorvaVel.NorvaVel.SetBuffer("ACCOUNTKCD04DBDATEBF", m_srhDBDateBF.Text);
            NorvaVel.NorvaVel.SetBuffer("ACCOUNTKCD04ORDERBY", m_srhOrderBy.Text);
            NorvaVel.NorvaVel.SetBuffer("ACCOUNTKCD04CCNOBF1", m_srhCCNoBF1.Text);
            NorvaVel.NorvaVel.SetBuffer("ACCOUNTKCD04CCNOBF2", m_srhCCNoBF2.Text);
            NorvaVel.NorvaVel.SetBuffer("ACCOUNTKCD04CCNOBF3", m_srhCCNoBF3.Text);
            NorvaVel.NorvaVel.SetBuffer("ACCOUNTKCD04CCNOBF4", m_srhCCNoBF4.Text);
            NorvaVel.NorvaVel.SetBuffer("ACCOUNTKCD04CCNOBF5", m_srhCCNoBF5.Text);
            NorvaVel.NorvaVel.SetBuffer("ACCOUNTKCD04CCNOBF6", m_srhCCNoBF6.Text);
            NorvaVel.NorvaVel.SetBuffer("ACCOUNTKCD04CCNOBF7", m_srhCCNoBF7.Text);
            NorvaVel.NorvaVel.SetBuffer("ACCOUNTKCD04CCNOBF8", m_srhCCNoBF8.Text);
            // The date line is report string 273, the start date, report string 1322 and the end
            // date, each part joined by the same decrypted separator. "{0:d}" formats with the
            // current culture's short date pattern. OnSendParameters reads the stored
            // DateTimeString later.
            DateTimeString = EZInstance.GetReportString(273) + StringDecryptor.Get(-1796285374) + string.Format("{0:d}", m_txtStartDate.Value) + StringDecryptor.Get(-1796285374) + EZInstance.GetReportString(1322) + StringDecryptor.Get(-1796285374) + string.Format("{0:d}", m_txtEndDate.Value);
            NorvaVel.ReportDataAccess tbaClass = new NorvaVel.ReportDataAccess();
            // Arguments are positional, so the order here must match the KCD04_Get signature. The
            // code range is passed even when empty, since both range boxes have EmptyIsValid set.
            LocalTable = tbaClass.KCD04_Get(EZInstance.Subsidiaries, m_txtStartDate.Value, m_txtEndDate.Value, m_srhDBDateBF.Value, m_srhCCNoFrom.Value, m_srhCCNoTo.Value, m_srhOrderBy.Value, m_srhCCNoBF1.Value, m_srhCCNoBF2.Value, m_srhCCNoBF3.Value, m_srhCCNoBF4.Value, m_srhCCNoBF6.Value, m_srhCCNoBF5.Value, m_srhCCNoBF7.Value, m_srhCCNoBF8.Value, m_optOption.Value, EZInstance.DefLanguage);
            // LocalTable is assigned before the base call, so the base works with the new table.
            base.OnMakeReport();
        }
        protected override void OnSendParameters()
        {
            StimulReport["RDateTimeString"] = DateTimeString;
            // A caption is sent only for a non-empty From code; otherwise RCCNoFromDisp is not set
            // here. The caption reads "<string 954>: <merged display> ~ <code> ; ".
            if (!string.IsNullOrEmpty(m_srhCCNoFrom.Value.ToString()))
            {
                // MergeReportString combines the display box text with the field read from the
                // found record, using the same key as the foreign-language column.
                StimulReport["RCCNoFromDisp"] = EZInstance.GetReportString(954) + ": " + EZInstance.MergeReportString(m_srhCCNoFromDisp.Value, m_srhCCNoFrom.GetFieldData(StringDecryptor.Get(-1796265429))) + " ~ " + m_srhCCNoFrom.Value + " ; ";
            }
            if (!string.IsNullOrEmpty(m_srhCCNoTo.Value.ToString()))
            {
                // Same pattern as the From caption, headed by report string 1333, the label ID of
                // m_lblCCNoTo.
                StimulReport["RCCNoToDisp"] = EZInstance.GetReportString(1333) + ": " + EZInstance.MergeReportString(m_srhCCNoToDisp.Value, m_srhCCNoTo.GetFieldData(StringDecryptor.Get(-1796265429))) + " ~ " + m_srhCCNoTo.Value + " ; ";
            }
        }
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true; it is not assigned in
            // InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: the label and input controls sit on ReportContainer.Panel1, with layout
        /// suspended while they are added and resumed at the end. The two code-range boxes
        /// upper-case input, accept empty values and write lookups to their display boxes. The nine
        /// settings boxes share one FieldDisplay and one TableName. Tab order runs From, To,
        /// option, order, BF1 to BF3, DBDateBF, BF4 to BF8, then the two dates. One bold dynamic
        /// font colour rule is added to DynamicFontColors.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCD04Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColor = new PublicClass.DynamicFontColorClass();
            m_srhCCNoToDisp = new RALNOBEX.Controls.TextControl();
            m_srhCCNoTo = new RALNOBEX.Controls.TextSearch();
            m_lblCCNoTo = new RALNOBEX.Controls.LabelControl();
            m_srhCCNoFromDisp = new RALNOBEX.Controls.TextControl();
            m_srhCCNoFrom = new RALNOBEX.Controls.TextSearch();
            m_lblCCNoFrom = new RALNOBEX.Controls.LabelControl();
            m_txtEndDate = new RALNOBEX.Controls.TextDate();
            m_lblEndDate = new RALNOBEX.Controls.LabelControl();
            m_txtStartDate = new RALNOBEX.Controls.TextDate();
            m_lblStartDate = new RALNOBEX.Controls.LabelControl();
            m_srhDBDateBF = new RALNOBEX.Controls.TextSearch();
            m_lblDBDateBF = new RALNOBEX.Controls.LabelControl();
            m_srhCCNoBF3 = new RALNOBEX.Controls.TextSearch();
            m_lblCCNoBF3 = new RALNOBEX.Controls.LabelControl();
            m_srhCCNoBF2 = new RALNOBEX.Controls.TextSearch();
            m_lblCCNoBF2 = new RALNOBEX.Controls.LabelControl();
            m_srhCCNoBF1 = new RALNOBEX.Controls.TextSearch();
            m_lblCCNoBF1 = new RALNOBEX.Controls.LabelControl();
            m_srhOrderBy = new RALNOBEX.Controls.TextSearch();
            m_lblOrderBy = new RALNOBEX.Controls.LabelControl();
            m_lblOptionDesc = new RALNOBEX.Controls.LabelControl();
            m_optOption = new RALNOBEX.Controls.TextOption();
            m_lblOption = new RALNOBEX.Controls.LabelControl();
            m_srhCCNoBF8 = new RALNOBEX.Controls.TextSearch();
            m_srhCCNoBF5 = new RALNOBEX.Controls.TextSearch();
            m_lblCCNoBF8 = new RALNOBEX.Controls.LabelControl();
            m_lblCCNoBF5 = new RALNOBEX.Controls.LabelControl();
            m_srhCCNoBF7 = new RALNOBEX.Controls.TextSearch();
            m_lblCCNoBF7 = new RALNOBEX.Controls.LabelControl();
            m_srhCCNoBF6 = new RALNOBEX.Controls.TextSearch();
            m_lblCCNoBF6 = new RALNOBEX.Controls.LabelControl();
            m_srhCCNoBF4 = new RALNOBEX.Controls.TextSearch();
            m_lblCCNoBF4 = new RALNOBEX.Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            ReportContainer.Panel1.Controls.Add(m_lblOptionDesc);
            ReportContainer.Panel1.Controls.Add(m_optOption);
            ReportContainer.Panel1.Controls.Add(m_lblOption);
            ReportContainer.Panel1.Controls.Add(m_srhCCNoBF8);
            ReportContainer.Panel1.Controls.Add(m_srhCCNoBF5);
            ReportContainer.Panel1.Controls.Add(m_lblCCNoBF8);
            ReportContainer.Panel1.Controls.Add(m_lblCCNoBF5);
            ReportContainer.Panel1.Controls.Add(m_srhCCNoBF7);
            ReportContainer.Panel1.Controls.Add(m_lblCCNoBF7);
            ReportContainer.Panel1.Controls.Add(m_srhCCNoBF6);
            ReportContainer.Panel1.Controls.Add(m_lblCCNoBF6);
            ReportContainer.Panel1.Controls.Add(m_srhCCNoBF4);
            ReportContainer.Panel1.Controls.Add(m_lblCCNoBF4);
            ReportContainer.Panel1.Controls.Add(m_srhDBDateBF);
            ReportContainer.Panel1.Controls.Add(m_lblDBDateBF);
            ReportContainer.Panel1.Controls.Add(m_srhCCNoBF3);
            ReportContainer.Panel1.Controls.Add(m_lblCCNoBF3);
            ReportContainer.Panel1.Controls.Add(m_srhCCNoBF2);
            ReportContainer.Panel1.Controls.Add(m_lblCCNoBF2);
            ReportContainer.Panel1.Controls.Add(m_srhCCNoBF1);
            ReportContainer.Panel1.Controls.Add(m_lblCCNoBF1);
            ReportContainer.Panel1.Controls.Add(m_srhOrderBy);
            ReportContainer.Panel1.Controls.Add(m_lblOrderBy);
            ReportContainer.Panel1.Controls.Add(m_srhCCNoFromDisp);
            ReportContainer.Panel1.Controls.Add(m_srhCCNoFrom);
            ReportContainer.Panel1.Controls.Add(m_lblCCNoFrom);
            ReportContainer.Panel1.Controls.Add(m_srhCCNoToDisp);
            ReportContainer.Panel1.Controls.Add(m_srhCCNoTo);
            ReportContainer.Panel1.Controls.Add(m_lblCCNoTo);
            ReportContainer.Panel1.Controls.Add(m_txtEndDate);
            ReportContainer.Panel1.Controls.Add(m_lblEndDate);
            ReportContainer.Panel1.Controls.Add(m_txtStartDate);
            ReportContainer.Panel1.Controls.Add(m_lblStartDate);
            ReportContainer.SplitterDistance = 200;
            // 
            // m_srhCCNoToDisp
            // 
            m_srhCCNoToDisp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            m_srhCCNoToDisp.BackColor = System.Drawing.SystemColors.Control;
            m_srhCCNoToDisp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            m_srhCCNoToDisp.CheckTextSearched = false;
            m_srhCCNoToDisp.DisabledForeColor = System.Drawing.Color.Blue;
            m_srhCCNoToDisp.Enabled = false;
            m_srhCCNoToDisp.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_srhCCNoToDisp.ForeColor = System.Drawing.Color.Blue;
            m_srhCCNoToDisp.Location = new System.Drawing.Point(229, 46);
            m_srhCCNoToDisp.Name = StringDecryptor.Get(-1796213037);
            m_srhCCNoToDisp.OldValue = null;
            m_srhCCNoToDisp.Size = new System.Drawing.Size(250, 13);
            m_srhCCNoToDisp.TabIndex = 90;
            m_srhCCNoToDisp.Value = resources.GetObject(StringDecryptor.Get(-1796213053));
            // 
            // m_srhCCNoTo
            // 
            m_srhCCNoTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            m_srhCCNoTo.CheckTextSearched = false;
            m_srhCCNoTo.DisabledForeColor = System.Drawing.Color.Empty;
            m_srhCCNoTo.EmptyIsValid = true;
            m_srhCCNoTo.FieldDisplay = StringDecryptor.Get(-1796216008);
            m_srhCCNoTo.FieldName = string.Empty;
            m_srhCCNoTo.FirstFilter = StringDecryptor.Get(-1796415156);
            m_srhCCNoTo.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_srhCCNoTo.FoundIsValid = true;
            m_srhCCNoTo.Location = new System.Drawing.Point(123, 42);
            m_srhCCNoTo.MaxLength = 32;
            m_srhCCNoTo.Name = StringDecryptor.Get(-1796213193);
            m_srhCCNoTo.OldValue = null;
            m_srhCCNoTo.Size = new System.Drawing.Size(100, 20);
            m_srhCCNoTo.TabIndex = 1;
            m_srhCCNoTo.TableName = StringDecryptor.Get(-1796298620);
            m_srhCCNoTo.TextDisplay = m_srhCCNoToDisp;
            m_srhCCNoTo.UserTextLength = EZInstance.TextControlLength.ItemCode;
            m_srhCCNoTo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            m_srhCCNoTo.Value = resources.GetObject(StringDecryptor.Get(-1796213210));
            // 
            // m_lblCCNoTo
            // 
            m_lblCCNoTo.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_lblCCNoTo.Location = new System.Drawing.Point(12, 38);
            m_lblCCNoTo.Name = StringDecryptor.Get(-1796213244);
            m_lblCCNoTo.Size = new System.Drawing.Size(100, 28);
            m_lblCCNoTo.TabIndex = 89;
            m_lblCCNoTo.Text = StringDecryptor.Get(-1796426903);
            m_lblCCNoTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_lblCCNoTo.TextStringID = 1333;
            // 
            // m_srhCCNoFromDisp
            // 
            m_srhCCNoFromDisp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            m_srhCCNoFromDisp.BackColor = System.Drawing.SystemColors.Control;
            m_srhCCNoFromDisp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            m_srhCCNoFromDisp.CheckTextSearched = false;
            m_srhCCNoFromDisp.DisabledForeColor = System.Drawing.Color.Blue;
            m_srhCCNoFromDisp.Enabled = false;
            m_srhCCNoFromDisp.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_srhCCNoFromDisp.ForeColor = System.Drawing.Color.Blue;
            m_srhCCNoFromDisp.Location = new System.Drawing.Point(229, 14);
            m_srhCCNoFromDisp.Name = StringDecryptor.Get(-1796261638);
            m_srhCCNoFromDisp.OldValue = null;
            m_srhCCNoFromDisp.Size = new System.Drawing.Size(670, 13);
            m_srhCCNoFromDisp.TabIndex = 95;
            m_srhCCNoFromDisp.Value = resources.GetObject(StringDecryptor.Get(-1796261655));
            // 
            // m_srhCCNoFrom
            // 
            m_srhCCNoFrom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            m_srhCCNoFrom.CheckTextSearched = false;
            m_srhCCNoFrom.DisabledForeColor = System.Drawing.Color.Empty;
            m_srhCCNoFrom.EmptyIsValid = true;
            m_srhCCNoFrom.FieldDisplay = StringDecryptor.Get(-1796216008);
            m_srhCCNoFrom.FieldName = string.Empty;
            m_srhCCNoFrom.FirstFilter = StringDecryptor.Get(-1796426992);
            m_srhCCNoFrom.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_srhCCNoFrom.FoundIsValid = true;
            m_srhCCNoFrom.Location = new System.Drawing.Point(123, 10);
            m_srhCCNoFrom.MaxLength = 32;
            m_srhCCNoFrom.Name = StringDecryptor.Get(-1796261852);
            m_srhCCNoFrom.OldValue = null;
            m_srhCCNoFrom.Size = new System.Drawing.Size(100, 20);
            m_srhCCNoFrom.TabIndex = 0;
            m_srhCCNoFrom.TableName = StringDecryptor.Get(-1796298620);
            m_srhCCNoFrom.TextDisplay = m_srhCCNoFromDisp;
            m_srhCCNoFrom.UserTextLength = EZInstance.TextControlLength.ItemCode;
            m_srhCCNoFrom.UserTrimMode = EZInstance.TextControlTrimMode.All;
            m_srhCCNoFrom.Value = resources.GetObject(StringDecryptor.Get(-1796261678));
            // 
            // m_lblCCNoFrom
            // 
            m_lblCCNoFrom.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_lblCCNoFrom.Location = new System.Drawing.Point(12, 6);
            m_lblCCNoFrom.Name = StringDecryptor.Get(-1796261746);
            m_lblCCNoFrom.Size = new System.Drawing.Size(100, 28);
            m_lblCCNoFrom.TabIndex = 94;
            m_lblCCNoFrom.Text = StringDecryptor.Get(-1796247331);
            m_lblCCNoFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_lblCCNoFrom.TextStringID = 954;
            // 
            // m_txtEndDate
            // 
            m_txtEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            m_txtEndDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            m_txtEndDate.Location = new System.Drawing.Point(630, 170);
            m_txtEndDate.Mask = StringDecryptor.Get(-1796285778);
            m_txtEndDate.Name = StringDecryptor.Get(-1796281751);
            m_txtEndDate.OldValue = null;
            m_txtEndDate.Size = new System.Drawing.Size(100, 20);
            m_txtEndDate.TabIndex = 14;
            m_txtEndDate.Value = resources.GetObject(StringDecryptor.Get(-1796281833));
            // 
            // m_lblEndDate
            // 
            m_lblEndDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_lblEndDate.Location = new System.Drawing.Point(524, 166);
            m_lblEndDate.Name = StringDecryptor.Get(-1796281793);
            m_lblEndDate.Size = new System.Drawing.Size(100, 28);
            m_lblEndDate.TabIndex = 97;
            m_lblEndDate.Text = StringDecryptor.Get(-1796281811);
            m_lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_lblEndDate.TextStringID = 272;
            // 
            // m_txtStartDate
            // 
            m_txtStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            m_txtStartDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            m_txtStartDate.Location = new System.Drawing.Point(381, 170);
            m_txtStartDate.Mask = StringDecryptor.Get(-1796285778);
            m_txtStartDate.Name = StringDecryptor.Get(-1796281644);
            m_txtStartDate.OldValue = null;
            m_txtStartDate.Size = new System.Drawing.Size(100, 20);
            m_txtStartDate.TabIndex = 13;
            m_txtStartDate.Value = resources.GetObject(StringDecryptor.Get(-1796281662));
            // 
            // m_lblStartDate
            // 
            m_lblStartDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_lblStartDate.Location = new System.Drawing.Point(270, 166);
            m_lblStartDate.Name = StringDecryptor.Get(-1796281622);
            m_lblStartDate.Size = new System.Drawing.Size(100, 28);
            m_lblStartDate.TabIndex = 98;
            m_lblStartDate.Text = StringDecryptor.Get(-1796281704);
            m_lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_lblStartDate.TextStringID = 273;
            // 
            // m_srhDBDateBF
            // 
            m_srhDBDateBF.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            m_srhDBDateBF.CheckTextSearched = false;
            m_srhDBDateBF.DisabledForeColor = System.Drawing.Color.Empty;
            m_srhDBDateBF.FieldDisplay = StringDecryptor.Get(-1796316299);
            m_srhDBDateBF.FieldName = string.Empty;
            m_srhDBDateBF.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_srhDBDateBF.FoundIsValid = true;
            m_srhDBDateBF.Location = new System.Drawing.Point(381, 106);
            m_srhDBDateBF.MaxLength = 32;
            m_srhDBDateBF.Name = StringDecryptor.Get(-1796426948);
            m_srhDBDateBF.OldValue = null;
            m_srhDBDateBF.Size = new System.Drawing.Size(100, 20);
            m_srhDBDateBF.TabIndex = 7;
            m_srhDBDateBF.TableName = StringDecryptor.Get(-1796298596);
            m_srhDBDateBF.UserTextLength = EZInstance.TextControlLength.ItemCode;
            m_srhDBDateBF.UserTrimMode = EZInstance.TextControlTrimMode.All;
            m_srhDBDateBF.Value = resources.GetObject(StringDecryptor.Get(-1796426964));
            // 
            // m_lblDBDateBF
            // 
            m_lblDBDateBF.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_lblDBDateBF.Location = new System.Drawing.Point(252, 102);
            m_lblDBDateBF.Name = StringDecryptor.Get(-1796426794);
            m_lblDBDateBF.Size = new System.Drawing.Size(123, 28);
            m_lblDBDateBF.TabIndex = 108;
            m_lblDBDateBF.Text = StringDecryptor.Get(-1796426810);
            m_lblDBDateBF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_lblDBDateBF.TextStringID = 1432;
            // 
            // m_srhCCNoBF3
            // 
            m_srhCCNoBF3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            m_srhCCNoBF3.CheckTextSearched = false;
            m_srhCCNoBF3.DisabledForeColor = System.Drawing.Color.Empty;
            m_srhCCNoBF3.FieldDisplay = StringDecryptor.Get(-1796316299);
            m_srhCCNoBF3.FieldName = string.Empty;
            m_srhCCNoBF3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_srhCCNoBF3.FoundIsValid = true;
            m_srhCCNoBF3.Location = new System.Drawing.Point(123, 106);
            m_srhCCNoBF3.MaxLength = 32;
            m_srhCCNoBF3.Name = StringDecryptor.Get(-1796426776);
            m_srhCCNoBF3.OldValue = null;
            m_srhCCNoBF3.Size = new System.Drawing.Size(100, 20);
            m_srhCCNoBF3.TabIndex = 6;
            m_srhCCNoBF3.TableName = StringDecryptor.Get(-1796298596);
            m_srhCCNoBF3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            m_srhCCNoBF3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            m_srhCCNoBF3.Value = resources.GetObject(StringDecryptor.Get(-1796426856));
            // 
            // m_lblCCNoBF3
            // 
            m_lblCCNoBF3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_lblCCNoBF3.Location = new System.Drawing.Point(12, 102);
            m_lblCCNoBF3.Name = StringDecryptor.Get(-1796426878);
            m_lblCCNoBF3.Size = new System.Drawing.Size(100, 28);
            m_lblCCNoBF3.TabIndex = 106;
            m_lblCCNoBF3.Text = StringDecryptor.Get(-1796426830);
            m_lblCCNoBF3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_lblCCNoBF3.TextStringID = 1431;
            // 
            // m_srhCCNoBF2
            // 
            m_srhCCNoBF2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            m_srhCCNoBF2.CheckTextSearched = false;
            m_srhCCNoBF2.DisabledForeColor = System.Drawing.Color.Empty;
            m_srhCCNoBF2.FieldDisplay = StringDecryptor.Get(-1796316299);
            m_srhCCNoBF2.FieldName = string.Empty;
            m_srhCCNoBF2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_srhCCNoBF2.FoundIsValid = true;
            m_srhCCNoBF2.Location = new System.Drawing.Point(630, 74);
            m_srhCCNoBF2.MaxLength = 32;
            m_srhCCNoBF2.Name = StringDecryptor.Get(-1796427683);
            m_srhCCNoBF2.OldValue = null;
            m_srhCCNoBF2.Size = new System.Drawing.Size(100, 20);
            m_srhCCNoBF2.TabIndex = 5;
            m_srhCCNoBF2.TableName = StringDecryptor.Get(-1796298596);
            m_srhCCNoBF2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            m_srhCCNoBF2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            m_srhCCNoBF2.Value = resources.GetObject(StringDecryptor.Get(-1796427699));
            // 
            // m_lblCCNoBF2
            // 
            m_lblCCNoBF2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_lblCCNoBF2.Location = new System.Drawing.Point(514, 70);
            m_lblCCNoBF2.Name = StringDecryptor.Get(-1796427657);
            m_lblCCNoBF2.Size = new System.Drawing.Size(110, 28);
            m_lblCCNoBF2.TabIndex = 107;
            m_lblCCNoBF2.Text = StringDecryptor.Get(-1796427673);
            m_lblCCNoBF2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_lblCCNoBF2.TextStringID = 1430;
            // 
            // m_srhCCNoBF1
            // 
            m_srhCCNoBF1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            m_srhCCNoBF1.CheckTextSearched = false;
            m_srhCCNoBF1.DisabledForeColor = System.Drawing.Color.Empty;
            m_srhCCNoBF1.FieldDisplay = StringDecryptor.Get(-1796316299);
            m_srhCCNoBF1.FieldName = string.Empty;
            m_srhCCNoBF1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_srhCCNoBF1.FoundIsValid = true;
            m_srhCCNoBF1.Location = new System.Drawing.Point(381, 74);
            m_srhCCNoBF1.MaxLength = 32;
            m_srhCCNoBF1.Name = StringDecryptor.Get(-1796427759);
            m_srhCCNoBF1.OldValue = null;
            m_srhCCNoBF1.Size = new System.Drawing.Size(100, 20);
            m_srhCCNoBF1.TabIndex = 4;
            m_srhCCNoBF1.TableName = StringDecryptor.Get(-1796298596);
            m_srhCCNoBF1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            m_srhCCNoBF1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            m_srhCCNoBF1.Value = resources.GetObject(StringDecryptor.Get(-1796427775));
            // 
            // m_lblCCNoBF1
            // 
            m_lblCCNoBF1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_lblCCNoBF1.Location = new System.Drawing.Point(252, 70);
            m_lblCCNoBF1.Name = StringDecryptor.Get(-1796427733);
            m_lblCCNoBF1.Size = new System.Drawing.Size(123, 28);
            m_lblCCNoBF1.TabIndex = 104;
            m_lblCCNoBF1.Text = StringDecryptor.Get(-1796427557);
            m_lblCCNoBF1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_lblCCNoBF1.TextStringID = 1429;
            // 
            // m_srhOrderBy
            // 
            m_srhOrderBy.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            m_srhOrderBy.CheckTextSearched = false;
            m_srhOrderBy.DisabledForeColor = System.Drawing.Color.Empty;
            m_srhOrderBy.FieldDisplay = StringDecryptor.Get(-1796316299);
            m_srhOrderBy.FieldName = string.Empty;
            m_srhOrderBy.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_srhOrderBy.FoundIsValid = true;
            m_srhOrderBy.Location = new System.Drawing.Point(123, 74);
            m_srhOrderBy.MaxLength = 32;
            m_srhOrderBy.Name = StringDecryptor.Get(-1796427578);
            m_srhOrderBy.OldValue = null;
            m_srhOrderBy.Size = new System.Drawing.Size(100, 20);
            m_srhOrderBy.TabIndex = 3;
            m_srhOrderBy.TableName = StringDecryptor.Get(-1796298596);
            m_srhOrderBy.UserTextLength = EZInstance.TextControlLength.ItemCode;
            m_srhOrderBy.UserTrimMode = EZInstance.TextControlTrimMode.All;
            m_srhOrderBy.Value = resources.GetObject(StringDecryptor.Get(-1796427530));
            // 
            // m_lblOrderBy
            // 
            m_lblOrderBy.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_lblOrderBy.Location = new System.Drawing.Point(12, 70);
            m_lblOrderBy.Name = StringDecryptor.Get(-1796427552);
            m_lblOrderBy.Size = new System.Drawing.Size(100, 28);
            m_lblOrderBy.TabIndex = 105;
            m_lblOrderBy.Text = StringDecryptor.Get(-1796427632);
            m_lblOrderBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_lblOrderBy.TextStringID = 1428;
            // 
            // m_lblOptionDesc
            // 
            m_lblOptionDesc.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_lblOptionDesc.ForeColor = System.Drawing.Color.Blue;
            m_lblOptionDesc.Location = new System.Drawing.Point(658, 39);
            m_lblOptionDesc.Name = StringDecryptor.Get(-1796213179);
            m_lblOptionDesc.Size = new System.Drawing.Size(210, 28);
            m_lblOptionDesc.TabIndex = 131;
            m_lblOptionDesc.Text = StringDecryptor.Get(-1796427609);
            m_lblOptionDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_lblOptionDesc.TextStringID = 1599;
            // 
            // m_optOption
            // 
            m_optOption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            m_optOption.CheckTextSearched = false;
            m_optOption.DisabledForeColor = System.Drawing.Color.Blue;
            m_optOption.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_optOption.InputMask = StringDecryptor.Get(-1796278353);
            m_optOption.Location = new System.Drawing.Point(630, 43);
            m_optOption.Name = StringDecryptor.Get(-1796213687);
            m_optOption.OldValue = null;
            m_optOption.Size = new System.Drawing.Size(22, 20);
            m_optOption.TabIndex = 2;
            m_optOption.Text = StringDecryptor.Get(-1796291065);
            m_optOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            m_optOption.Value = StringDecryptor.Get(-1796291065);
            // 
            // m_lblOption
            // 
            m_lblOption.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_lblOption.Location = new System.Drawing.Point(514, 39);
            m_lblOption.Name = StringDecryptor.Get(-1796216397);
            m_lblOption.Size = new System.Drawing.Size(110, 28);
            m_lblOption.TabIndex = 130;
            m_lblOption.Text = StringDecryptor.Get(-1796213657);
            m_lblOption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_lblOption.TextStringID = 476;
            // 
            // m_srhCCNoBF8
            // 
            m_srhCCNoBF8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            m_srhCCNoBF8.CheckTextSearched = false;
            m_srhCCNoBF8.DisabledForeColor = System.Drawing.Color.Empty;
            m_srhCCNoBF8.FieldDisplay = StringDecryptor.Get(-1796316299);
            m_srhCCNoBF8.FieldName = string.Empty;
            m_srhCCNoBF8.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_srhCCNoBF8.FoundIsValid = true;
            m_srhCCNoBF8.Location = new System.Drawing.Point(123, 170);
            m_srhCCNoBF8.MaxLength = 32;
            m_srhCCNoBF8.Name = StringDecryptor.Get(-1796427406);
            m_srhCCNoBF8.OldValue = null;
            m_srhCCNoBF8.Size = new System.Drawing.Size(100, 20);
            m_srhCCNoBF8.TabIndex = 12;
            m_srhCCNoBF8.TableName = StringDecryptor.Get(-1796298596);
            m_srhCCNoBF8.UserTextLength = EZInstance.TextControlLength.ItemCode;
            m_srhCCNoBF8.UserTrimMode = EZInstance.TextControlTrimMode.All;
            m_srhCCNoBF8.Value = resources.GetObject(StringDecryptor.Get(-1796427422));
            // 
            // m_srhCCNoBF5
            // 
            m_srhCCNoBF5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            m_srhCCNoBF5.CheckTextSearched = false;
            m_srhCCNoBF5.DisabledForeColor = System.Drawing.Color.Empty;
            m_srhCCNoBF5.FieldDisplay = StringDecryptor.Get(-1796316299);
            m_srhCCNoBF5.FieldName = string.Empty;
            m_srhCCNoBF5.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_srhCCNoBF5.FoundIsValid = true;
            m_srhCCNoBF5.Location = new System.Drawing.Point(123, 138);
            m_srhCCNoBF5.MaxLength = 32;
            m_srhCCNoBF5.Name = StringDecryptor.Get(-1796427508);
            m_srhCCNoBF5.OldValue = null;
            m_srhCCNoBF5.Size = new System.Drawing.Size(100, 20);
            m_srhCCNoBF5.TabIndex = 9;
            m_srhCCNoBF5.TableName = StringDecryptor.Get(-1796298596);
            m_srhCCNoBF5.UserTextLength = EZInstance.TextControlLength.ItemCode;
            m_srhCCNoBF5.UserTrimMode = EZInstance.TextControlTrimMode.All;
            m_srhCCNoBF5.Value = resources.GetObject(StringDecryptor.Get(-1796427460));
            // 
            // m_lblCCNoBF8
            // 
            m_lblCCNoBF8.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_lblCCNoBF8.Location = new System.Drawing.Point(12, 166);
            m_lblCCNoBF8.Name = StringDecryptor.Get(-1796427482);
            m_lblCCNoBF8.Size = new System.Drawing.Size(110, 28);
            m_lblCCNoBF8.TabIndex = 128;
            m_lblCCNoBF8.Text = StringDecryptor.Get(-1796427306);
            m_lblCCNoBF8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_lblCCNoBF8.TextStringID = 1438;
            // 
            // m_lblCCNoBF5
            // 
            m_lblCCNoBF5.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_lblCCNoBF5.Location = new System.Drawing.Point(12, 134);
            m_lblCCNoBF5.Name = StringDecryptor.Get(-1796427283);
            m_lblCCNoBF5.Size = new System.Drawing.Size(100, 28);
            m_lblCCNoBF5.TabIndex = 129;
            m_lblCCNoBF5.Text = StringDecryptor.Get(-1796427363);
            m_lblCCNoBF5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_lblCCNoBF5.TextStringID = 1600;
            // 
            // m_srhCCNoBF7
            // 
            m_srhCCNoBF7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            m_srhCCNoBF7.CheckTextSearched = false;
            m_srhCCNoBF7.DisabledForeColor = System.Drawing.Color.Empty;
            m_srhCCNoBF7.FieldDisplay = StringDecryptor.Get(-1796316299);
            m_srhCCNoBF7.FieldName = string.Empty;
            m_srhCCNoBF7.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_srhCCNoBF7.FoundIsValid = true;
            m_srhCCNoBF7.Location = new System.Drawing.Point(630, 138);
            m_srhCCNoBF7.MaxLength = 32;
            m_srhCCNoBF7.Name = StringDecryptor.Get(-1796427332);
            m_srhCCNoBF7.OldValue = null;
            m_srhCCNoBF7.Size = new System.Drawing.Size(100, 20);
            m_srhCCNoBF7.TabIndex = 11;
            m_srhCCNoBF7.TableName = StringDecryptor.Get(-1796298596);
            m_srhCCNoBF7.UserTextLength = EZInstance.TextControlLength.ItemCode;
            m_srhCCNoBF7.UserTrimMode = EZInstance.TextControlTrimMode.All;
            m_srhCCNoBF7.Value = resources.GetObject(StringDecryptor.Get(-1796427348));
            // 
            // m_lblCCNoBF7
            // 
            m_lblCCNoBF7.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_lblCCNoBF7.Location = new System.Drawing.Point(514, 134);
            m_lblCCNoBF7.Name = StringDecryptor.Get(-1796424106);
            m_lblCCNoBF7.Size = new System.Drawing.Size(110, 28);
            m_lblCCNoBF7.TabIndex = 125;
            m_lblCCNoBF7.Text = StringDecryptor.Get(-1796424122);
            m_lblCCNoBF7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_lblCCNoBF7.TextStringID = 1437;
            // 
            // m_srhCCNoBF6
            // 
            m_srhCCNoBF6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            m_srhCCNoBF6.CheckTextSearched = false;
            m_srhCCNoBF6.DisabledForeColor = System.Drawing.Color.Empty;
            m_srhCCNoBF6.FieldDisplay = StringDecryptor.Get(-1796316299);
            m_srhCCNoBF6.FieldName = string.Empty;
            m_srhCCNoBF6.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_srhCCNoBF6.FoundIsValid = true;
            m_srhCCNoBF6.Location = new System.Drawing.Point(381, 138);
            m_srhCCNoBF6.MaxLength = 32;
            m_srhCCNoBF6.Name = StringDecryptor.Get(-1796424084);
            m_srhCCNoBF6.OldValue = null;
            m_srhCCNoBF6.Size = new System.Drawing.Size(100, 20);
            m_srhCCNoBF6.TabIndex = 10;
            m_srhCCNoBF6.TableName = StringDecryptor.Get(-1796298596);
            m_srhCCNoBF6.UserTextLength = EZInstance.TextControlLength.ItemCode;
            m_srhCCNoBF6.UserTrimMode = EZInstance.TextControlTrimMode.All;
            m_srhCCNoBF6.Value = resources.GetObject(StringDecryptor.Get(-1796424164));
            // 
            // m_lblCCNoBF6
            // 
            m_lblCCNoBF6.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_lblCCNoBF6.Location = new System.Drawing.Point(252, 134);
            m_lblCCNoBF6.Name = StringDecryptor.Get(-1796424186);
            m_lblCCNoBF6.Size = new System.Drawing.Size(123, 28);
            m_lblCCNoBF6.TabIndex = 127;
            m_lblCCNoBF6.Text = StringDecryptor.Get(-1796424138);
            m_lblCCNoBF6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_lblCCNoBF6.TextStringID = 1287;
            // 
            // m_srhCCNoBF4
            // 
            m_srhCCNoBF4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            m_srhCCNoBF4.CheckTextSearched = false;
            m_srhCCNoBF4.DisabledForeColor = System.Drawing.Color.Empty;
            m_srhCCNoBF4.FieldDisplay = StringDecryptor.Get(-1796316299);
            m_srhCCNoBF4.FieldName = string.Empty;
            m_srhCCNoBF4.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_srhCCNoBF4.FoundIsValid = true;
            m_srhCCNoBF4.Location = new System.Drawing.Point(630, 106);
            m_srhCCNoBF4.MaxLength = 32;
            m_srhCCNoBF4.Name = StringDecryptor.Get(-1796423977);
            m_srhCCNoBF4.OldValue = null;
            m_srhCCNoBF4.Size = new System.Drawing.Size(100, 20);
            m_srhCCNoBF4.TabIndex = 8;
            m_srhCCNoBF4.TableName = StringDecryptor.Get(-1796298596);
            m_srhCCNoBF4.UserTextLength = EZInstance.TextControlLength.ItemCode;
            m_srhCCNoBF4.UserTrimMode = EZInstance.TextControlTrimMode.All;
            m_srhCCNoBF4.Value = resources.GetObject(StringDecryptor.Get(-1796423993));
            // 
            // m_lblCCNoBF4
            // 
            m_lblCCNoBF4.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            m_lblCCNoBF4.Location = new System.Drawing.Point(514, 102);
            m_lblCCNoBF4.Name = StringDecryptor.Get(-1796423951);
            m_lblCCNoBF4.Size = new System.Drawing.Size(110, 28);
            m_lblCCNoBF4.TabIndex = 126;
            m_lblCCNoBF4.Text = StringDecryptor.Get(-1796423967);
            m_lblCCNoBF4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_lblCCNoBF4.TextStringID = 1286;
            // 
            // FormKCD04Viewer
            // 
            CheckDetailMost = true;
            ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColor.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColor.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColor.DynamicFontColorCondition = StringDecryptor.Get(-1796220232);
            dynamicFontColor.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F, System.Drawing.FontStyle.Bold);
            DynamicFontColors.Add(dynamicFontColor);
            this.Name = StringDecryptor.Get(-1796424052);
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
