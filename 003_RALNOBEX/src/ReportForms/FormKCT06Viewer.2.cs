/*
 * Builds a voucher listing report filtered by a date range, a reference number range, a reference
 * code and an account code. The parameterised constructor copies the caller's filter values into
 * the input controls and makes the report at once, while the default constructor only seeds the
 * dates from the shared working period. OnMakeReport writes the dates back to EZInstance, builds
 * the period header and loads LocalTable from KCT06_Get. OnGenerateColumns supplies column fields
 * and captions, and OnSendParameters passes the period and account headers into the Stimulsoft
 * report variables.
 */
namespace RALNOBEX.ReportForms
{
    #region Using

    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    using NorvaVel;

    #endregion Using

    public partial class FormKCT06Viewer : RALNOBEX.Controls.FormReportViewer
    {
        #region Constructor

        /// <summary>
        ///  FormKCT06Viewer
        /// </summary>
        public FormKCT06Viewer()
        {
            // The input controls are created inside InitializeComponent, so it has to run before
            // any Value is assigned.
            this.InitializeComponent();

            // No report is made here; the user fills the filters and starts the report later.
            this.txtStartDate.Value = EZInstance.StartWorkingDate;
            this.txtEndDate.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        ///  FormKCT06Viewer
        /// </summary>
        /// <param name="pd_Ngay_Ct1">自伝票日付</param>
        /// <param name="pd_Ngay_Ct2">至伝票日付</param>
        /// <param name="ps_Ma_Ct">伝票種類コード</param>
        /// <param name="ps_So_Ct1">自伝票番号</param>
        /// <param name="ps_So_Ct2">至伝票番号</param>
        /// <param name="ps_Tk">口座コード</param>
        /// <param name="pi_Loai_Tte">通貨区分</param>
        public FormKCT06Viewer(
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Ma_Ct,
            object ps_So_Ct1,
            object ps_So_Ct2,
            object ps_Tk,
            int pi_Loai_Tte)
        {
            this.InitializeComponent();

            // Set before OnMakeReport runs below, so the chosen currency is already in place when
            // the report is built.
            this.CurrencyIndex = pi_Loai_Tte;
            this.txtStartDate.Value = pd_Ngay_Ct1;
            this.txtEndDate.Value = pd_Ngay_Ct2;
            this.txtRefCode.Value = ps_Ma_Ct;
            this.txtRefNo1.Value = ps_So_Ct1;
            this.txtRefNo2.Value = ps_So_Ct2;
            // The account code must be set before its LDescription is read on the next statement,
            // which fills the displayed account name.
            this.txtAccountCode.Value = ps_Tk;

            // 口座名の初期化
            this.txtLocalSubsidiaryName.Value = this.txtAccountCode.GetFieldData("LDescription");

            // OnMakeReport casts both date values to DateTime, so the caller must pass DateTime
            // values here or the cast throws.
            this.OnMakeReport();
        }

        #endregion Constructor

        #region Event Handlers

        /// <summary>
        /// カラムを生成
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated column generation from adding the same language
            // entries twice.
            this.DynamicLanguageColumns.Clear();

            this.DynamicLanguageColumns.Add(
                new PublicClass.InterfaceLanguageField(
                    EZInstance.InterfaceLanguageEnum.LocalLanguage,
                    "pd_Amt_Cur1"));
            this.DynamicLanguageColumns.Add(
                new PublicClass.InterfaceLanguageField(
                    EZInstance.InterfaceLanguageEnum.ForeignLanguage,
                    "pd_Amt_Cur2"));

            // Each row holds a field name, a caption, a format string and a numeric format. Most
            // captions join two text strings with a space, such as text 495 followed by text 284.
            // Only the last two rows carry "0.0" with LocalAmount; the rest leave the format empty
            // and null.
            object[][] columns = {
                new object[] { "s_Ref_No", EZInstance.GetTextString(496, true), string.Empty, null }
                ,new object[] { "LRef1", EZInstance.GetTextString(495, false) + @" " + EZInstance.GetTextString(284, true), string.Empty, null }
                ,new object[] { "LRef2", EZInstance.GetTextString(495, false) + @" " + EZInstance.GetTextString(270, true), string.Empty, null }
                ,new object[] { "LRef10", EZInstance.GetTextString(323, false) + @" " + EZInstance.GetTextString(644, true), string.Empty, null }
                ,new object[] { "LRef32", EZInstance.GetTextString(323, false) + @" " + EZInstance.GetTextString(1184, true), string.Empty, null }
                ,new object[] { "pd_Amt_Cur1", EZInstance.GetTextString(345, false) + @" " + EZInstance.GetTextString(622, true), string.Empty, null }
                ,new object[] { "pd_Amt_Cur2", EZInstance.GetTextString(345, false) + @" " + EZInstance.GetTextString(623, true), string.Empty, null }
                ,new object[] { "pd_AmtOppCur1", EZInstance.GetTextString(416, true), string.Empty, null }
                ,new object[] { "pd_AmtODT1Mai", EZInstance.GetTextString(464, false) + @" " + EZInstance.GetTextString(638, true), "0.0", EZInstance.TextNumericFormat.LocalAmount }
                ,new object[] { "pd_AmtODT2Mai", EZInstance.GetTextString(464, false) + @" " + EZInstance.GetTextString(639, true), "0.0", EZInstance.TextNumericFormat.LocalAmount }
            };

            // Assigned before calling the base method so the column list is already set when it
            // runs.
            this.LocalColNames = columns;

            base.OnGenerateColumns();
        }

        /// <summary>
        /// レポート生成
        /// </summary>
        protected override void OnMakeReport()
        {
            // Writing the dates back makes the chosen range the shared working period, which the
            // default constructor later reads.
            this.EZInstance.StartWorkingDate = (DateTime)this.txtStartDate.Value;
            this.EZInstance.EndWorkingDate = (DateTime)this.txtEndDate.Value;

            // The header reads as text 273, then the start date, then text 1322, then the end
            // date. Both dates use the current culture's short date pattern.
            this.DateTimeString =
                this.EZInstance.GetReportString(273)
                + " " + string.Format("{0:" + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + "}", this.txtStartDate.Value)
                + " " + this.EZInstance.GetReportString(1322)
                + " " + string.Format("{0:" + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + "}", this.txtEndDate.Value);

            #region レポートデータ取り出し

            NorvaVel.ReportDataAccess cls = new NorvaVel.ReportDataAccess();

            // Each filter is passed as the control's raw Value, so an empty reference or account
            // box goes through unchanged.
            this.LocalTable =
                cls.KCT06_Get(
                this.EZInstance.Subsidiaries,
                this.txtStartDate.Value,
                this.txtEndDate.Value,
                this.txtRefNo1.Value,
                this.txtRefNo2.Value,
                this.txtRefCode.Value,
                this.txtAccountCode.Value,
                this.EZInstance.DefLanguage);

            #endregion レポートデータ取り出し

            // The base method is called last so that LocalTable and DateTimeString are already
            // filled.
            base.OnMakeReport();
        }

        /// <summary>
        /// Stimul_Rport変数を設定する
        /// </summary>
        protected override void OnSendParameters()
        {
            // DateTimeString is only set in OnMakeReport, so this relies on that method having run
            // first.
            this.StimulReport["ReportHeader"] = this.DateTimeString;

            // An empty account code leaves the account header blank; a null Value would throw on
            // ToString.
            if (string.IsNullOrEmpty(this.txtAccountCode.Value.ToString()))
            {
                this.StimulReport["AccountHeader"] = string.Empty;
            }
            else
            {
                // Otherwise the header is text 416, then the merged displayed and looked-up
                // account names, then a colon and the code.
                this.StimulReport["AccountHeader"] = "" + this.EZInstance.GetReportString(416)
                    + " " + this.EZInstance.MergeReportString(this.txtLocalSubsidiaryName.Value, this.txtAccountCode.GetFieldData("LDescription"))
                    + ": " + this.txtAccountCode.Value + "";
            }
        }

        #endregion Event Handlers
    }
}
