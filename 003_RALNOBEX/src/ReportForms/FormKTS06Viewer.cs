/*
 * Report viewer with a date range and three lookup filters. The constructor seeds the range from
 * the shared EZInstance working dates. OnGenerateColumns defines the grid columns. OnMakeReport
 * writes the dates back to EZInstance, builds the date caption and loads LocalTable through
 * KTS06_Get. OnSendParameters copies that caption and the filter descriptions into StimulReport,
 * so it needs OnMakeReport to have run first.
 */
namespace RALNOBEX.ReportForms {
    using System;
    using System.Windows.Forms;
    using RALNOBEX.Classes;

    public partial class FormKTS06Viewer : RALNOBEX.Controls.FormReportViewer {
        /// <summary>
        /// Because OnMakeReport stores the chosen dates back into EZInstance, the next form opened
        /// this way starts from the last range used.
        /// </summary>
        public FormKTS06Viewer() {
            InitializeComponent();
            this.textBeginDate.Value = EZInstance.StartWorkingDate;
            this.textEndDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns() {
            // Clearing first keeps repeated calls from adding the two language entries twice.
            this.DynamicLanguageColumns.Clear();

            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TM_WARENAME"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TM_WARENAME_EN"));

            // Each row holds a field name, a header joined from text strings, a value from
            // StringDecryptor, and a numeric format for the three amount columns (null for the
            // rest).
            this.LocalColNames = new object[][] {
                new object[] { "COMP_GUBUN", EZInstance.GetTextString(1397, false) + " " + EZInstance.GetTextString(644, true), StringDecryptor.Get(-1796289685), null },
                new object[] { "TM_WARENAME", EZInstance.GetTextString(1397, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622, true), StringDecryptor.Get(-1796317901), null },
                new object[] { "TM_WARENAME_EN", EZInstance.GetTextString(1397, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(623, true), StringDecryptor.Get(-1796317901), null },
                new object[] { "CODE_NAME", EZInstance.GetTextString(284, true), StringDecryptor.Get(-1796284090), null },
                new object[] { "ST_AMOUNT", EZInstance.GetTextString(968, false) + " " + EZInstance.GetTextString(1249, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "INVALID_IN_AMOUNT", EZInstance.GetTextString(968, false) + " " + EZInstance.GetTextString(1757, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "REMAIN_AMOUNT", EZInstance.GetTextString(968, false) + " " + EZInstance.GetTextString(414, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
            };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport() {
            // The casts throw unless both date controls hold a DateTime.
            EZInstance.StartWorkingDate = (DateTime)this.textBeginDate.Value;
            EZInstance.EndWorkingDate = (DateTime)this.textEndDate.Value;

            // The caption has four colon-joined parts: a begin label, the begin date in short date
            // format, an end label, then the end date.
            this.DateTimeString = EZInstance.GetReportString(273) + ":" + String.Format("{0:d}", textBeginDate.Value) + ":" + EZInstance.GetReportString(1322) + ":" + String.Format("{0:d}", textEndDate.Value);

            NorvaVel.ReportDataAccess access;
            access = new NorvaVel.ReportDataAccess();
            // Filter values go through unchanged, so an empty code reaches the query as it stands;
            // the search controls are marked EmptyIsValid.
            this.LocalTable = access.KTS06_Get(EZInstance.Subsidiaries, this.textBeginDate.Value, this.textEndDate.Value, this.textSubsidiaries.Value, this.textBusiness.Value, this.textWare.Value, EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        protected override void OnSendParameters() {
            this.StimulReport["DateTimeString"] = this.DateTimeString;

            // Each filter line is sent only when its code is non-empty, and it takes the form
            // label : merged name ( code ). ToString throws if Value is null.
            if (!String.IsNullOrEmpty(this.textSubsidiaries.Value.ToString())) {
                this.StimulReport["Subsidiaries"] = EZInstance.GetReportString(323) + " : " + EZInstance.MergeReportString(this.textSubsidiariesName.Value, this.textSubsidiaries.GetFieldData("TM_BUSINESSNAME")) + " ( " + this.textSubsidiaries.Value + " )";
            }
            if (!String.IsNullOrEmpty(this.textBusiness.Value.ToString())) {
                this.StimulReport["Business"] = EZInstance.GetReportString(1238) + " : " + EZInstance.MergeReportString(this.textBusinessName.Value, this.textBusiness.GetFieldData("TM_WARENAME")) + " ( " + this.textBusiness.Value + " )";
            }
            if (!String.IsNullOrEmpty(this.textWare.Value.ToString())) {
                this.StimulReport["Ware"] = EZInstance.GetReportString(1397) + " : " + EZInstance.MergeReportString(this.textWareName.Value, this.textWare.GetFieldData("TM_WARENAME_EN")) + " ( " + this.textWare.Value + " )";
            }
        }
    }
}
