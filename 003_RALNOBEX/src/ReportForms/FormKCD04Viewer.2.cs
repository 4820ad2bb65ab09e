/*
 * A report viewer form that collects a date range, two account codes, an option digit and ten code
 * filters, queries report rows for them, and passes caption text to the report. The constructor
 * seeds the dates from the shared EZInstance working dates. OnShown refills the code filters from
 * NorvaVel buffer keys, or from fixed defaults when a key is empty. OnMakeReport writes the dates
 * and filters back to those same stores, fetches LocalTable and sets DateTimeString, which
 * OnSendParameters copies into the report. As a result, the dates and code filters of one run
 * become the starting values the next time the form is opened or shown.
 */
using System;
using System.Windows.Forms;

using RALNOBEX.Controls;

using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Viewer for the KCD04 report, built on FormReportViewer; it fills in the base class's column
    /// setup, report build, parameter passing and disposal steps.
    /// </summary>
    public class FormKCD04Viewer : FormReportViewer
    {
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// txtAcctNm1 and txtAcctNm2 show the account names that txtAcctCd1 and txtAcctCd2 look up
        /// in ZACCTM0 through TextDisplay. The search filter matches typed text against both ACCTNM
        /// and ACCTNM_E. Both name boxes are disabled, so they only display.
        /// </summary>
        private TextControl txtAcctNm2;
        private TextSearch txtAcctCd2;
        private LabelControl lblAcctCd2;
        private TextControl txtAcctNm1;
        private TextSearch txtAcctCd1;
        private LabelControl lblAcctCd1;
        /// <summary>
        /// The end date (txtWorkRY2) and start date (txtWorkRY) use a 0000-00-00 mask. OnMakeReport
        /// casts their Value to DateTime, so both must hold a date when a report is made.
        /// </summary>
        private TextDate txtWorkRY2;
        private LabelControl lblWorkRY2;
        private TextDate txtWorkRY;
        private LabelControl lblWorkRY;
        private TextSearch txtMECd2;
        private LabelControl lblMECd2;
        private TextSearch txtMECd1;
        private LabelControl lblMECd1;
        private TextSearch txtDPCd2;
        private LabelControl lblDPCd2;
        private TextSearch txtDPCd1;
        private LabelControl lblDPCd1;
        private TextSearch txtDPCd;
        private LabelControl lblDPCd;
        private LabelControl lblST4;
        /// <summary>
        /// One-digit option with mask "0" and default "1". It is passed to KCD04_Get but never
        /// saved to the buffer, so it returns to "1" whenever the form is built.
        /// </summary>
        private TextOption txtST;
        private LabelControl lblST;
        private TextSearch txtXCd;
        private TextSearch txtPJTCd1;
        private LabelControl lblXCd;
        private LabelControl lblPJTCd1;
        private TextSearch txtXCd2;
        private LabelControl lblXCd2;
        private TextSearch txtXCd1;
        private LabelControl lblXCd1;
        private TextSearch txtXCd3;
        private LabelControl lblXCd3;

        /// <summary>
        /// The dates come from the shared working dates, which OnMakeReport overwrites, so a new
        /// viewer opens with the range of the last report made.
        /// </summary>
        public FormKCD04Viewer()
        {
            InitializeComponent();

            txtWorkRY.Value = EZInstance.StartWorkingDate;
            txtWorkRY2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Restores the ten code filters before the base shows the form. Each control reads its
        /// buffer key and gets a fixed default instead when that entry's text is empty. Each
        /// control uses the same key that OnMakeReport saves it under; for example, txtDPCd is both
        /// read from and written to "KCD04_MECD_1".
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            // For example, an empty "KCD04_MECD_2" entry gives txtMECd2 the value "Z", while a
            // stored "A1" gives "A1".
            txtMECd2.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("KCD04_MECD_2").ToString()) ? "Z" : NorvaVel.NorvaVel.GetBuffer("KCD04_MECD_2");
            txtDPCd.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("KCD04_MECD_1").ToString()) ? "Z01" : NorvaVel.NorvaVel.GetBuffer("KCD04_MECD_1");
            txtDPCd1.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("KCD04_DPCD_2").ToString()) ? "Z" : NorvaVel.NorvaVel.GetBuffer("KCD04_DPCD_2");
            txtDPCd2.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("KCD04_DPCD_1").ToString()) ? "Y1" : NorvaVel.NorvaVel.GetBuffer("KCD04_DPCD_1");
            txtMECd1.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("KCD04_FMCD_2").ToString()) ? "Z" : NorvaVel.NorvaVel.GetBuffer("KCD04_FMCD_2");
            txtXCd3.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("KCD04_FMCD_1").ToString()) ? "999" : NorvaVel.NorvaVel.GetBuffer("KCD04_FMCD_1");
            txtPJTCd1.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("KCD04_ACCD_2").ToString()) ? "ZZZZZ" : NorvaVel.NorvaVel.GetBuffer("KCD04_ACCD_2");
            txtXCd1.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("KCD04_ACCD_1").ToString()) ? "11100" : NorvaVel.NorvaVel.GetBuffer("KCD04_ACCD_1");
            txtXCd2.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("KCD04_XCD_2").ToString()) ? "Z" : NorvaVel.NorvaVel.GetBuffer("KCD04_XCD_2");
            txtXCd.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("KCD04_XCD_1").ToString()) ? "01" : NorvaVel.NorvaVel.GetBuffer("KCD04_XCD_1");
            base.OnShown(e);
        }

        /// <summary>
        /// Rebuilds the column definitions on each call. The language list is cleared first so that
        /// repeated calls do not add duplicate ACCTNM and ACCTNM_E entries, and the local column
        /// table is replaced before the base step runs.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            //기본적으로 한국어와(로컬) 영어 Field는 필수
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ACCTNM"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ACCTNM_E"));

            // Each row holds a field name, header text, column type and numeric format. Headers
            // join text-string entries with "\n"; for example, BEFORE_DD gets a two-line header
            // from IDs 989 and 1327. CNT has an empty type and a null format, and the two name
            // columns also have a null format.
            LocalColNames = new[]
            {
                new object[] {"CNT", EZInstance.GetTextString(954) + "\n" + EZInstance.GetTextString(644, true), "", null},
                new object[] {"ACCTNM", EZInstance.GetTextString(954) + "\n" + EZInstance.GetTextString(1184) + "\n" + EZInstance.GetTextString(622, true), ColumnType.NameType, null},
                new object[] {"ACCTNM_E", EZInstance.GetTextString(954) + "\n" + EZInstance.GetTextString(1184) + "\n" + EZInstance.GetTextString(623, true), ColumnType.NameType, null},
                new object[] {"MONEYUNIT", EZInstance.GetTextString(989) + "\n" + EZInstance.GetTextString(1326, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"BEFORE_DD", EZInstance.GetTextString(989) + "\n" + EZInstance.GetTextString(1327, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"BEFORE_CD", EZInstance.GetTextString(989) + "\n" + EZInstance.GetTextString(1328, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"BEFORE_AD", EZInstance.GetTextString(989) + "\n" + EZInstance.GetTextString(1329, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"BEFORE_BD", EZInstance.GetTextString(989) + "\n" + EZInstance.GetTextString(1330, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"WORKING_Y", EZInstance.GetTextString(989) + "\n" + EZInstance.GetTextString(447, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},

                new object[] {"THISTERM_DD", EZInstance.GetTextString(1948) + "\n" + EZInstance.GetTextString(1326, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"THISTERM_CD", EZInstance.GetTextString(1948) + "\n" + EZInstance.GetTextString(1327, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"THISTERM_AD", EZInstance.GetTextString(1948) + "\n" + EZInstance.GetTextString(1328, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"THISTERM_BD", EZInstance.GetTextString(1948) + "\n" + EZInstance.GetTextString(1329, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"THISTERM_Y", EZInstance.GetTextString(1948) + "\n" + EZInstance.GetTextString(1330, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"THISTERM_TOT", EZInstance.GetTextString(1948) + "\n" + EZInstance.GetTextString(447, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"MEETR", EZInstance.GetTextString(553, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"LASTTERM", EZInstance.GetTextString(1332, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"SETTLERAT", EZInstance.GetTextString(1371, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"BAKYAK", EZInstance.GetTextString(570, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"REMAIN_DD", EZInstance.GetTextString(354, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"REMAIN_CD", EZInstance.GetTextString(1574, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"NLOC_DD", EZInstance.GetTextString(338, false) + "\n" + EZInstance.GetTextString(1934, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"NLOC_CD", EZInstance.GetTextString(338, false) + "\n" + EZInstance.GetTextString(1935, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"REMAKERNM", EZInstance.GetTextString(1372, true), ColumnType.MoneyUnitType, EZInstance.TextNumericFormat.LocalAmount}
            };

            base.OnGenerateColumns();
        }

        /// <summary>
        /// Saves the inputs for later sessions, builds the date caption and fills LocalTable, then
        /// runs the base step last.
        /// </summary>
        protected override void OnMakeReport()
        {
            EZInstance.StartWorkingDate = (DateTime)txtWorkRY.Value;
            EZInstance.EndWorkingDate = (DateTime)txtWorkRY2.Value;

            // These writes use the same keys that OnShown reads. The Text of each box is stored
            // here, while the query below passes Value.
            NorvaVel.NorvaVel.SetBuffer("KCD04_MECD_2", txtMECd2.Text);
            NorvaVel.NorvaVel.SetBuffer("KCD04_MECD_1", txtDPCd.Text);
            NorvaVel.NorvaVel.SetBuffer("KCD04_DPCD_2", txtDPCd1.Text);
            NorvaVel.NorvaVel.SetBuffer("KCD04_DPCD_1", txtDPCd2.Text);
            NorvaVel.NorvaVel.SetBuffer("KCD04_FMCD_2", txtMECd1.Text);
            NorvaVel.NorvaVel.SetBuffer("KCD04_FMCD_1", txtXCd3.Text);
            NorvaVel.NorvaVel.SetBuffer("KCD04_ACCD_2", txtPJTCd1.Text);
            NorvaVel.NorvaVel.SetBuffer("KCD04_ACCD_1", txtXCd1.Text);
            NorvaVel.NorvaVel.SetBuffer("KCD04_XCD_2", txtXCd2.Text);
            NorvaVel.NorvaVel.SetBuffer("KCD04_XCD_1", txtXCd.Text);

            // Produces "<from label>: yyyy-MM-dd: <to label>: yyyy-MM-dd", with each date
            // formatted as year, month and day.
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format(@"{0:yyyy-MM-dd}", txtWorkRY.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format(@"{0:yyyy-MM-dd}", txtWorkRY2.Value);

            var data = new ReportDataAccess();
            // Arguments are positional: the subsidiaries and both dates come first, then txtMECd2,
            // the two account codes, the remaining filters, txtST and the default language.
            // Reordering any of them changes what the query receives.
            LocalTable = data.KCD04_Get(EZInstance.Subsidiaries, txtWorkRY.Value, txtWorkRY2.Value, txtMECd2.Value, txtAcctCd1.Value, txtAcctCd2.Value, txtDPCd.Value, txtDPCd1.Value, txtDPCd2.Value, txtMECd1.Value, txtXCd3.Value, txtXCd1.Value, txtPJTCd1.Value, txtXCd2.Value, txtXCd.Value, txtST.Value, EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        /// <summary>
        /// Copies the DateTimeString set in OnMakeReport; the account captions are added only for
        /// codes that are filled in.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["DateTimeString"] = DateTimeString;

            // The caption is the label, " : ", the merged local and English account names, then
            // the code in brackets, for example "<label> : <name>[1000]". It is skipped when the
            // code is empty, leaving ItemCode unset here.
            if (!string.IsNullOrEmpty(txtAcctCd1.Value.ToString()))
                StimulReport["ItemCode"] = EZInstance.GetReportString(954) + " : " + EZInstance.MergeReportString(txtAcctNm1.Value, txtAcctCd1.GetFieldData("ACCTNM_E")) + "[" + txtAcctCd1.Value + "]";

            if (!string.IsNullOrEmpty(txtAcctCd2.Value.ToString()))
                StimulReport["ItemCode1"] = EZInstance.GetReportString(1333) + " : " + EZInstance.MergeReportString(txtAcctNm2.Value, txtAcctCd2.GetFieldData("ACCTNM_E")) + "[" + txtAcctCd2.Value + "]";
        }

        /// <summary>
        /// Disposes the designer components only when disposing is true, then lets the base release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls and adds them to the report container's top panel, with
        /// layout suspended until all are placed. It also sets CheckDetailMost and registers a
        /// display rule that draws rows whose CNT differs from the given text in bold black on
        /// white.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCD04Viewer));
            var fc = new PublicClass.DynamicFontColorClass();
            this.txtAcctNm2 = new RALNOBEX.Controls.TextControl();
            this.txtAcctCd2 = new RALNOBEX.Controls.TextSearch();
            this.lblAcctCd2 = new RALNOBEX.Controls.LabelControl();
            this.txtAcctNm1 = new RALNOBEX.Controls.TextControl();
            this.txtAcctCd1 = new RALNOBEX.Controls.TextSearch();
            this.lblAcctCd1 = new RALNOBEX.Controls.LabelControl();
            this.txtWorkRY2 = new RALNOBEX.Controls.TextDate();
            this.lblWorkRY2 = new RALNOBEX.Controls.LabelControl();
            this.txtWorkRY = new RALNOBEX.Controls.TextDate();
            this.lblWorkRY = new RALNOBEX.Controls.LabelControl();
            this.txtMECd2 = new RALNOBEX.Controls.TextSearch();
            this.lblMECd2 = new RALNOBEX.Controls.LabelControl();
            this.txtMECd1 = new RALNOBEX.Controls.TextSearch();
            this.lblMECd1 = new RALNOBEX.Controls.LabelControl();
            this.txtDPCd2 = new RALNOBEX.Controls.TextSearch();
            this.lblDPCd2 = new RALNOBEX.Controls.LabelControl();
            this.txtDPCd1 = new RALNOBEX.Controls.TextSearch();
            this.lblDPCd1 = new RALNOBEX.Controls.LabelControl();
            this.txtDPCd = new RALNOBEX.Controls.TextSearch();
            this.lblDPCd = new RALNOBEX.Controls.LabelControl();
            this.lblST4 = new RALNOBEX.Controls.LabelControl();
            this.txtST = new RALNOBEX.Controls.TextOption();
            this.lblST = new RALNOBEX.Controls.LabelControl();
            this.txtXCd = new RALNOBEX.Controls.TextSearch();
            this.txtPJTCd1 = new RALNOBEX.Controls.TextSearch();
            this.lblXCd = new RALNOBEX.Controls.LabelControl();
            this.lblPJTCd1 = new RALNOBEX.Controls.LabelControl();
            this.txtXCd2 = new RALNOBEX.Controls.TextSearch();
            this.lblXCd2 = new RALNOBEX.Controls.LabelControl();
            this.txtXCd1 = new RALNOBEX.Controls.TextSearch();
            this.lblXCd1 = new RALNOBEX.Controls.LabelControl();
            this.txtXCd3 = new RALNOBEX.Controls.TextSearch();
            this.lblXCd3 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lblST4);
            this.ReportContainer.Panel1.Controls.Add(this.txtST);
            this.ReportContainer.Panel1.Controls.Add(this.lblST);
            this.ReportContainer.Panel1.Controls.Add(this.txtXCd);
            this.ReportContainer.Panel1.Controls.Add(this.txtPJTCd1);
            this.ReportContainer.Panel1.Controls.Add(this.lblXCd);
            this.ReportContainer.Panel1.Controls.Add(this.lblPJTCd1);
            this.ReportContainer.Panel1.Controls.Add(this.txtXCd2);
            this.ReportContainer.Panel1.Controls.Add(this.lblXCd2);
            this.ReportContainer.Panel1.Controls.Add(this.txtXCd1);
            this.ReportContainer.Panel1.Controls.Add(this.lblXCd1);
            this.ReportContainer.Panel1.Controls.Add(this.txtXCd3);
            this.ReportContainer.Panel1.Controls.Add(this.lblXCd3);
            this.ReportContainer.Panel1.Controls.Add(this.txtMECd2);
            this.ReportContainer.Panel1.Controls.Add(this.lblMECd2);
            this.ReportContainer.Panel1.Controls.Add(this.txtMECd1);
            this.ReportContainer.Panel1.Controls.Add(this.lblMECd1);
            this.ReportContainer.Panel1.Controls.Add(this.txtDPCd2);
            this.ReportContainer.Panel1.Controls.Add(this.lblDPCd2);
            this.ReportContainer.Panel1.Controls.Add(this.txtDPCd1);
            this.ReportContainer.Panel1.Controls.Add(this.lblDPCd1);
            this.ReportContainer.Panel1.Controls.Add(this.txtDPCd);
            this.ReportContainer.Panel1.Controls.Add(this.lblDPCd);
            this.ReportContainer.Panel1.Controls.Add(this.txtAcctNm1);
            this.ReportContainer.Panel1.Controls.Add(this.txtAcctCd1);
            this.ReportContainer.Panel1.Controls.Add(this.lblAcctCd1);
            this.ReportContainer.Panel1.Controls.Add(this.txtAcctNm2);
            this.ReportContainer.Panel1.Controls.Add(this.txtAcctCd2);
            this.ReportContainer.Panel1.Controls.Add(this.lblAcctCd2);
            this.ReportContainer.Panel1.Controls.Add(this.txtWorkRY2);
            this.ReportContainer.Panel1.Controls.Add(this.lblWorkRY2);
            this.ReportContainer.Panel1.Controls.Add(this.txtWorkRY);
            this.ReportContainer.Panel1.Controls.Add(this.lblWorkRY);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // txtAcctNm2
            // 
            this.txtAcctNm2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAcctNm2.BackColor = System.Drawing.SystemColors.Control;
            this.txtAcctNm2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAcctNm2.CheckTextSearched = false;
            this.txtAcctNm2.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtAcctNm2.Enabled = false;
            this.txtAcctNm2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.txtAcctNm2.ForeColor = System.Drawing.Color.Blue;
            this.txtAcctNm2.Location = new System.Drawing.Point(229, 46);
            this.txtAcctNm2.Name = "ACC_DESC";
            this.txtAcctNm2.OldValue = null;
            this.txtAcctNm2.Size = new System.Drawing.Size(250, 13);
            this.txtAcctNm2.TabIndex = 90;
            this.txtAcctNm2.Value = ((object)(resources.GetObject("mcq.Value")));
            // 
            // txtAcctCd2
            // 
            this.txtAcctCd2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAcctCd2.CheckTextSearched = false;
            this.txtAcctCd2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtAcctCd2.EmptyIsValid = true;
            this.txtAcctCd2.FieldDisplay = "ACCTNM";
            this.txtAcctCd2.FieldName = "";
            this.txtAcctCd2.FirstFilter = "and (ACCTNM Like '%{0}%' or ACCTNM_E Like '%{0}%')";
            this.txtAcctCd2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.txtAcctCd2.FoundIsValid = true;
            this.txtAcctCd2.Location = new System.Drawing.Point(123, 42);
            this.txtAcctCd2.MaxLength = 32;
            this.txtAcctCd2.Name = "ACCTCD_2";
            this.txtAcctCd2.OldValue = null;
            this.txtAcctCd2.Size = new System.Drawing.Size(100, 20);
            this.txtAcctCd2.TabIndex = 1;
            this.txtAcctCd2.TableName = "ZACCTM0";
            this.txtAcctCd2.TextDisplay = this.txtAcctNm2;
            this.txtAcctCd2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtAcctCd2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtAcctCd2.Value = ((object)(resources.GetObject("mcr.Value")));
            // 
            // lblAcctCd2
            // 
            this.lblAcctCd2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.lblAcctCd2.Location = new System.Drawing.Point(12, 38);
            this.lblAcctCd2.Name = "lcb111";
            this.lblAcctCd2.Size = new System.Drawing.Size(100, 28);
            this.lblAcctCd2.TabIndex = 89;
            this.lblAcctCd2.Text = "lblAcctCd2";
            this.lblAcctCd2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAcctCd2.TextStringID = 1333;
            // 
            // txtAcctNm1
            // 
            this.txtAcctNm1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAcctNm1.BackColor = System.Drawing.SystemColors.Control;
            this.txtAcctNm1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAcctNm1.CheckTextSearched = false;
            this.txtAcctNm1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtAcctNm1.Enabled = false;
            this.txtAcctNm1.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.txtAcctNm1.ForeColor = System.Drawing.Color.Blue;
            this.txtAcctNm1.Location = new System.Drawing.Point(229, 14);
            this.txtAcctNm1.Name = "lab112";
            this.txtAcctNm1.OldValue = null;
            this.txtAcctNm1.Size = new System.Drawing.Size(670, 13);
            this.txtAcctNm1.TabIndex = 95;
            this.txtAcctNm1.Value = ((object)(resources.GetObject("mct.Value")));
            // 
            // txtAcctCd1
            // 
            this.txtAcctCd1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAcctCd1.CheckTextSearched = false;
            this.txtAcctCd1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtAcctCd1.EmptyIsValid = true;
            this.txtAcctCd1.FieldDisplay = "ACCTNM";
            this.txtAcctCd1.FieldName = "";
            this.txtAcctCd1.FirstFilter = "and (ACCTNM Like \'%{0}%\' or ACCTNM_E Like \'%{0}%\')";
            this.txtAcctCd1.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.txtAcctCd1.FoundIsValid = true;
            this.txtAcctCd1.Location = new System.Drawing.Point(123, 10);
            this.txtAcctCd1.MaxLength = 32;
            this.txtAcctCd1.Name = "lac112";
            this.txtAcctCd1.OldValue = null;
            this.txtAcctCd1.Size = new System.Drawing.Size(100, 20);
            this.txtAcctCd1.TabIndex = 0;
            this.txtAcctCd1.TableName = "ZACCTM0";
            this.txtAcctCd1.TextDisplay = this.txtAcctNm1;
            this.txtAcctCd1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtAcctCd1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtAcctCd1.Value = ((object)(resources.GetObject("mcu.Value")));
            // 
            // lblAcctCd1
            // 
            this.lblAcctCd1.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.lblAcctCd1.Location = new System.Drawing.Point(12, 6);
            this.lblAcctCd1.Name = "lcb112";
            this.lblAcctCd1.Size = new System.Drawing.Size(100, 28);
            this.lblAcctCd1.TabIndex = 94;
            this.lblAcctCd1.Text = "lblAcctCd1";
            this.lblAcctCd1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAcctCd1.TextStringID = 954;
            // 
            // txtWorkRY2
            // 
            this.txtWorkRY2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtWorkRY2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.txtWorkRY2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtWorkRY2.Location = new System.Drawing.Point(630, 170);
            this.txtWorkRY2.Mask = "0000-00-00";
            this.txtWorkRY2.Name = "WorkRYToYMD";
            this.txtWorkRY2.OldValue = null;
            this.txtWorkRY2.Size = new System.Drawing.Size(100, 20);
            this.txtWorkRY2.TabIndex = 14;
            this.txtWorkRY2.Value = ((object)(resources.GetObject("mcw.Value")));
            // 
            // lblWorkRY2
            // 
            this.lblWorkRY2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.lblWorkRY2.Location = new System.Drawing.Point(524, 166);
            this.lblWorkRY2.Name = "lcb113";
            this.lblWorkRY2.Size = new System.Drawing.Size(100, 28);
            this.lblWorkRY2.TabIndex = 97;
            this.lblWorkRY2.Text = "lblWorkRY2";
            this.lblWorkRY2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWorkRY2.TextStringID = 272;
            // 
            // txtWorkRY
            // 
            this.txtWorkRY.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtWorkRY.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.txtWorkRY.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtWorkRY.Location = new System.Drawing.Point(381, 170);
            this.txtWorkRY.Mask = "0000-00-00";
            this.txtWorkRY.Name = "WorkRYFromYMD";
            this.txtWorkRY.OldValue = null;
            this.txtWorkRY.Size = new System.Drawing.Size(100, 20);
            this.txtWorkRY.TabIndex = 13;
            this.txtWorkRY.Value = ((object)(resources.GetObject("mcy.Value")));
            // 
            // lblWorkRY
            // 
            this.lblWorkRY.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.lblWorkRY.Location = new System.Drawing.Point(270, 166);
            this.lblWorkRY.Name = "lcb114";
            this.lblWorkRY.Size = new System.Drawing.Size(100, 28);
            this.lblWorkRY.TabIndex = 98;
            this.lblWorkRY.Text = "lblWorkRY";
            this.lblWorkRY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWorkRY.TextStringID = 273;
            // 
            // txtMECd2
            // 
            this.txtMECd2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMECd2.CheckTextSearched = false;
            this.txtMECd2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMECd2.FieldDisplay = "CODENM";
            this.txtMECd2.FieldName = "";
            this.txtMECd2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.txtMECd2.FoundIsValid = true;
            this.txtMECd2.Location = new System.Drawing.Point(381, 106);
            this.txtMECd2.MaxLength = 32;
            this.txtMECd2.Name = "KCD04_MECD_2";
            this.txtMECd2.OldValue = null;
            this.txtMECd2.Size = new System.Drawing.Size(100, 20);
            this.txtMECd2.TabIndex = 7;
            this.txtMECd2.TableName = "ZKCMCOD";
            this.txtMECd2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMECd2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMECd2.Value = ((object)(resources.GetObject("mda.Value")));
            // 
            // lblMECd2
            // 
            this.lblMECd2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.lblMECd2.Location = new System.Drawing.Point(252, 102);
            this.lblMECd2.Name = "lcb115";
            this.lblMECd2.Size = new System.Drawing.Size(123, 28);
            this.lblMECd2.TabIndex = 108;
            this.lblMECd2.Text = "lblMECd2";
            this.lblMECd2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMECd2.TextStringID = 1432;
            // 
            // txtMECd1
            // 
            this.txtMECd1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMECd1.CheckTextSearched = false;
            this.txtMECd1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMECd1.FieldDisplay = "CODENM";
            this.txtMECd1.FieldName = "";
            this.txtMECd1.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.txtMECd1.FoundIsValid = true;
            this.txtMECd1.Location = new System.Drawing.Point(123, 106);
            this.txtMECd1.MaxLength = 32;
            this.txtMECd1.Name = "lac115";
            this.txtMECd1.OldValue = null;
            this.txtMECd1.Size = new System.Drawing.Size(100, 20);
            this.txtMECd1.TabIndex = 6;
            this.txtMECd1.TableName = "ZKCMCOD";
            this.txtMECd1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMECd1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMECd1.Value = ((object)(resources.GetObject("mdc.Value")));
            // 
            // lblMECd1
            // 
            this.lblMECd1.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.lblMECd1.Location = new System.Drawing.Point(12, 102);
            this.lblMECd1.Name = "lcb116";
            this.lblMECd1.Size = new System.Drawing.Size(100, 28);
            this.lblMECd1.TabIndex = 106;
            this.lblMECd1.Text = "lblMECd1";
            this.lblMECd1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMECd1.TextStringID = 1431;
            // 
            // txtDPCd2
            // 
            this.txtDPCd2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDPCd2.CheckTextSearched = false;
            this.txtDPCd2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDPCd2.FieldDisplay = "CODENM";
            this.txtDPCd2.FieldName = "";
            this.txtDPCd2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.txtDPCd2.FoundIsValid = true;
            this.txtDPCd2.Location = new System.Drawing.Point(630, 74);
            this.txtDPCd2.MaxLength = 32;
            this.txtDPCd2.Name = "lac116";
            this.txtDPCd2.OldValue = null;
            this.txtDPCd2.Size = new System.Drawing.Size(100, 20);
            this.txtDPCd2.TabIndex = 5;
            this.txtDPCd2.TableName = "ZKCMCOD";
            this.txtDPCd2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtDPCd2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtDPCd2.Value = ((object)(resources.GetObject("mde.Value")));
            // 
            // lblDPCd2
            // 
            this.lblDPCd2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.lblDPCd2.Location = new System.Drawing.Point(514, 70);
            this.lblDPCd2.Name = "lcb117";
            this.lblDPCd2.Size = new System.Drawing.Size(110, 28);
            this.lblDPCd2.TabIndex = 107;
            this.lblDPCd2.Text = "lblDPCd2";
            this.lblDPCd2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDPCd2.TextStringID = 1430;
            // 
            // txtDPCd1
            // 
            this.txtDPCd1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDPCd1.CheckTextSearched = false;
            this.txtDPCd1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDPCd1.FieldDisplay = "CODENM";
            this.txtDPCd1.FieldName = "";
            this.txtDPCd1.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.txtDPCd1.FoundIsValid = true;
            this.txtDPCd1.Location = new System.Drawing.Point(381, 74);
            this.txtDPCd1.MaxLength = 32;
            this.txtDPCd1.Name = "KCD04_DPCD_2";
            this.txtDPCd1.OldValue = null;
            this.txtDPCd1.Size = new System.Drawing.Size(100, 20);
            this.txtDPCd1.TabIndex = 4;
            this.txtDPCd1.TableName = "ZKCMCOD";
            this.txtDPCd1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtDPCd1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtDPCd1.Value = ((object)(resources.GetObject("mdg.Value")));
            // 
            // lblDPCd1
            // 
            this.lblDPCd1.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.lblDPCd1.Location = new System.Drawing.Point(252, 70);
            this.lblDPCd1.Name = "lcb118";
            this.lblDPCd1.Size = new System.Drawing.Size(123, 28);
            this.lblDPCd1.TabIndex = 104;
            this.lblDPCd1.Text = "lblDPCd1";
            this.lblDPCd1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDPCd1.TextStringID = 1429;
            // 
            // txtDPCd
            // 
            this.txtDPCd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDPCd.CheckTextSearched = false;
            this.txtDPCd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDPCd.FieldDisplay = "CODENM";
            this.txtDPCd.FieldName = "";
            this.txtDPCd.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.txtDPCd.FoundIsValid = true;
            this.txtDPCd.Location = new System.Drawing.Point(123, 74);
            this.txtDPCd.MaxLength = 32;
            this.txtDPCd.Name = "lac118";
            this.txtDPCd.OldValue = null;
            this.txtDPCd.Size = new System.Drawing.Size(100, 20);
            this.txtDPCd.TabIndex = 3;
            this.txtDPCd.TableName = "ZKCMCOD";
            this.txtDPCd.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtDPCd.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtDPCd.Value = ((object)(resources.GetObject("mdi.Value")));
            // 
            // lblDPCd
            // 
            this.lblDPCd.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.lblDPCd.Location = new System.Drawing.Point(12, 70);
            this.lblDPCd.Name = "lcb119";
            this.lblDPCd.Size = new System.Drawing.Size(100, 28);
            this.lblDPCd.TabIndex = 105;
            this.lblDPCd.Text = "lblDPCd";
            this.lblDPCd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDPCd.TextStringID = 1428;
            // 
            // lblST4
            // 
            this.lblST4.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.lblST4.ForeColor = System.Drawing.Color.Blue;
            this.lblST4.Location = new System.Drawing.Point(658, 39);
            this.lblST4.Name = "XCD_4";
            this.lblST4.Size = new System.Drawing.Size(210, 28);
            this.lblST4.TabIndex = 131;
            this.lblST4.Text = "lblST4";
            this.lblST4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblST4.TextStringID = 1599;
            // 
            // txtST
            // 
            this.txtST.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtST.CheckTextSearched = false;
            this.txtST.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtST.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.txtST.InputMask = "0";
            this.txtST.Location = new System.Drawing.Point(630, 43);
            this.txtST.Name = "lab121";
            this.txtST.OldValue = null;
            this.txtST.Size = new System.Drawing.Size(22, 20);
            this.txtST.TabIndex = 2;
            this.txtST.Text = "1";
            this.txtST.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtST.Value = "1";
            // 
            // lblST
            // 
            this.lblST.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.lblST.Location = new System.Drawing.Point(514, 39);
            this.lblST.Name = "lcb122";
            this.lblST.Size = new System.Drawing.Size(110, 28);
            this.lblST.TabIndex = 130;
            this.lblST.Text = "lblST";
            this.lblST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblST.TextStringID = 476;
            // 
            // txtXCd
            // 
            this.txtXCd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtXCd.CheckTextSearched = false;
            this.txtXCd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtXCd.FieldDisplay = "CODENM";
            this.txtXCd.FieldName = "";
            this.txtXCd.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.txtXCd.FoundIsValid = true;
            this.txtXCd.Location = new System.Drawing.Point(123, 170);
            this.txtXCd.MaxLength = 32;
            this.txtXCd.Name = "KCD04_2";
            this.txtXCd.OldValue = null;
            this.txtXCd.Size = new System.Drawing.Size(100, 20);
            this.txtXCd.TabIndex = 12;
            this.txtXCd.TableName = "ZKCMCOD";
            this.txtXCd.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtXCd.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtXCd.Value = ((object)(resources.GetObject("mdn.Value")));
            // 
            // txtPJTCd1
            // 
            this.txtPJTCd1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPJTCd1.CheckTextSearched = false;
            this.txtPJTCd1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtPJTCd1.FieldDisplay = "CODENM";
            this.txtPJTCd1.FieldName = "";
            this.txtPJTCd1.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.txtPJTCd1.FoundIsValid = true;
            this.txtPJTCd1.Location = new System.Drawing.Point(123, 138);
            this.txtPJTCd1.MaxLength = 32;
            this.txtPJTCd1.Name = "KCD04_DPCD_1";
            this.txtPJTCd1.OldValue = null;
            this.txtPJTCd1.Size = new System.Drawing.Size(100, 20);
            this.txtPJTCd1.TabIndex = 9;
            this.txtPJTCd1.TableName = "ZKCMCOD";
            this.txtPJTCd1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtPJTCd1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtPJTCd1.Value = ((object)(resources.GetObject("mdo.Value")));
            // 
            // lblXCd
            // 
            this.lblXCd.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.lblXCd.Location = new System.Drawing.Point(12, 166);
            this.lblXCd.Name = "lcb124";
            this.lblXCd.Size = new System.Drawing.Size(110, 28);
            this.lblXCd.TabIndex = 128;
            this.lblXCd.Text = "lblXCd";
            this.lblXCd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblXCd.TextStringID = 1438;
            // 
            // lblPJTCd1
            // 
            this.lblPJTCd1.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.lblPJTCd1.Location = new System.Drawing.Point(12, 134);
            this.lblPJTCd1.Name = "XCD_2";
            this.lblPJTCd1.Size = new System.Drawing.Size(100, 28);
            this.lblPJTCd1.TabIndex = 129;
            this.lblPJTCd1.Text = "lblPJTCd1";
            this.lblPJTCd1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPJTCd1.TextStringID = 1600;
            // 
            // txtXCd2
            // 
            this.txtXCd2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtXCd2.CheckTextSearched = false;
            this.txtXCd2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtXCd2.FieldDisplay = "CODENM";
            this.txtXCd2.FieldName = "";
            this.txtXCd2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.txtXCd2.FoundIsValid = true;
            this.txtXCd2.Location = new System.Drawing.Point(630, 138);
            this.txtXCd2.MaxLength = 32;
            this.txtXCd2.Name = "KCD04_XCD_2";
            this.txtXCd2.OldValue = null;
            this.txtXCd2.Size = new System.Drawing.Size(100, 20);
            this.txtXCd2.TabIndex = 11;
            this.txtXCd2.TableName = "ZKCMCOD";
            this.txtXCd2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtXCd2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtXCd2.Value = ((object)(resources.GetObject("mdr.Value")));
            // 
            // lblXCd2
            // 
            this.lblXCd2.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.lblXCd2.Location = new System.Drawing.Point(514, 134);
            this.lblXCd2.Name = "lcb126";
            this.lblXCd2.Size = new System.Drawing.Size(110, 28);
            this.lblXCd2.TabIndex = 125;
            this.lblXCd2.Text = "lblXCd2";
            this.lblXCd2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblXCd2.TextStringID = 1437;
            // 
            // txtXCd1
            // 
            this.txtXCd1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtXCd1.CheckTextSearched = false;
            this.txtXCd1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtXCd1.FieldDisplay = "CODENM";
            this.txtXCd1.FieldName = "";
            this.txtXCd1.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.txtXCd1.FoundIsValid = true;
            this.txtXCd1.Location = new System.Drawing.Point(381, 138);
            this.txtXCd1.MaxLength = 32;
            this.txtXCd1.Name = "KCD04_XCD_1";
            this.txtXCd1.OldValue = null;
            this.txtXCd1.Size = new System.Drawing.Size(100, 20);
            this.txtXCd1.TabIndex = 10;
            this.txtXCd1.TableName = "ZKCMCOD";
            this.txtXCd1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtXCd1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtXCd1.Value = ((object)(resources.GetObject("mdt.Value")));
            // 
            // lblXCd1
            // 
            this.lblXCd1.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.lblXCd1.Location = new System.Drawing.Point(252, 134);
            this.lblXCd1.Name = "lcb127";
            this.lblXCd1.Size = new System.Drawing.Size(123, 28);
            this.lblXCd1.TabIndex = 127;
            this.lblXCd1.Text = "lblXCd1";
            this.lblXCd1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblXCd1.TextStringID = 1287;
            // 
            // txtXCd3
            // 
            this.txtXCd3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtXCd3.CheckTextSearched = false;
            this.txtXCd3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtXCd3.FieldDisplay = "CODENM";
            this.txtXCd3.FieldName = "";
            this.txtXCd3.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.txtXCd3.FoundIsValid = true;
            this.txtXCd3.Location = new System.Drawing.Point(630, 106);
            this.txtXCd3.MaxLength = 32;
            this.txtXCd3.Name = "KCD04_FMCD_1";
            this.txtXCd3.OldValue = null;
            this.txtXCd3.Size = new System.Drawing.Size(100, 20);
            this.txtXCd3.TabIndex = 8;
            this.txtXCd3.TableName = "ZKCMCOD";
            this.txtXCd3.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtXCd3.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtXCd3.Value = ((object)(resources.GetObject("mdv.Value")));
            // 
            // lblXCd3
            // 
            this.lblXCd3.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.lblXCd3.Location = new System.Drawing.Point(514, 102);
            this.lblXCd3.Name = "XCD";
            this.lblXCd3.Size = new System.Drawing.Size(110, 28);
            this.lblXCd3.TabIndex = 126;
            this.lblXCd3.Text = "lblXCd3";
            this.lblXCd3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblXCd3.TextStringID = 1286;
            // 
            // FormKCD04Viewer
            // 
            CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            fc.DynamicBackColor = System.Drawing.Color.White;
            fc.DynamicFontColor = System.Drawing.Color.Black;
            fc.DynamicFontColorCondition = "CNT <> \'계\'";
            fc.DynamicFontStyle = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(fc);
            this.Name = "FormKCD04Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
