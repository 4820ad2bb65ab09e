/*
 * Report viewer form that lets the user filter a report by a date range, three lookup codes and an
 * option. It then loads the data through ReportDataAccess.KTS02_Get and hands readable filter
 * captions to the report. The constructor starts the date boxes from the shared EZInstance working
 * dates, and OnMakeReport writes the chosen dates back there. OnMakeReport also builds
 * DateTimeString, which OnSendParameters later reads, so the parameters show the caption from the
 * most recent report build.
 */
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public partial class FormKTS02CViewer : FormReportViewer
    {

        // 생성자
        public FormKTS02CViewer()
        {
            // This has to run first, because txtStart and txtEnd are created inside
            // InitializeComponent.
            InitializeComponent();

            // 기본 Input Control 세팅
            txtStart.Value = EZInstance.StartWorkingDate;
            txtEnd.Value = EZInstance.EndWorkingDate;
        }        

        // OnGenerateColumns
        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated column generation from piling up duplicate language
            // entries.
            DynamicLanguageColumns.Clear();

            // Tags IDX_TEXT as the local-language text column and IDX_TEXT2 as its
            // foreign-language counterpart.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "IDX_TEXT")); // 계정과목 분류별
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "IDX_TEXT2")); // 계정과목 분류별

            // Each row holds the field name, the header text, the width as a string and a numeric
            // format or null. Header parts are joined with ':', so IDX_INDEX gets text 1958 + ":"
            // + text 644.
            LocalColNames = new object[][]
                                            {
                                                new object[] { "IDX_INDEX", EZInstance.GetTextString(1958, false) + ":" + EZInstance.GetTextString(644, true), "120", null }, // 번호
                                                new object[] { "IDX_TEXT",  EZInstance.GetTextString(1958, false) + ":" + EZInstance.GetTextString(1184, false) + ":" + EZInstance.GetTextString(622, true), "160", null }, // 계정과목 분류별
                                                new object[] { "IDX_TEXT2",  EZInstance.GetTextString(1958, false) + ":" + EZInstance.GetTextString(1184, false) + ":" + EZInstance.GetTextString(623, true), "160", null },   // 계정과목 분류별(외국어)
                                                new object[] { "KTS02_LVL", EZInstance.GetTextString(1243, true), "60", null }, // 계정레벨
                                                new object[] { "KTS02_CODE", EZInstance.GetTextString(552, false) + ":" + EZInstance.GetTextString(1249, true), "120", EZInstance.TextNumericFormat.LocalAmount }, // 기납입액: 당사분
                                                new object[] { "KTS02_TOTL", EZInstance.GetTextString(552, false) + ":" + EZInstance.GetTextString(1757, true), "120", EZInstance.TextNumericFormat.LocalAmount }, // 기납입액: 합계
                                                new object[] { "KTS02_PROV", EZInstance.GetTextString(552, false) + ":" + EZInstance.GetTextString(414, true), "120", EZInstance.TextNumericFormat.LocalAmount }, // 기납입액: 충당금
                                                new object[] { "KTS02_USAGE_AMOUNT", EZInstance.GetTextString(1227, true), "120", EZInstance.TextNumericFormat.IntNumber }, // 사용용도코드
                                                new object[] { "KTS02_REMARK", EZInstance.GetTextString(1400, true), "120", EZInstance.TextNumericFormat.LocalAmount }, // 비고
                                                new object[] { "KTS02_PAID_AMOUNT_OGN", EZInstance.GetTextString(554, false) + ":" + EZInstance.GetTextString(1249, true), "120", EZInstance.TextNumericFormat.LocalAmount }, // 납입할금액: 당사분
                                                new object[] { "KTS02_PAID_AMOUNT_TOTAL", EZInstance.GetTextString(554, false) + ":" + EZInstance.GetTextString(1757, true), "120", EZInstance.TextNumericFormat.LocalAmount }, // 납입할금액: 합계  
                                                new object[] { "KTS02_PAID_AMOUNT_PROVIDED", EZInstance.GetTextString(554, false) + ":" + EZInstance.GetTextString(414, true), "120", EZInstance.TextNumericFormat.LocalAmount } // 납입할금액: 충당금
                                            };
            // The base call comes last so it works from the freshly built LocalColNames.
            base.OnGenerateColumns();
        }

        // OnMakeReport
        protected override void OnMakeReport()
        {
            // 보고서 옵션 제목
            EZInstance.StartWorkingDate = (System.DateTime)txtStart.Value;
            // Writing the range back to EZInstance means the next viewer constructed opens with
            // these same dates.
            EZInstance.EndWorkingDate = (System.DateTime)txtEnd.Value;
            // {0:d} is the short-date format of the current culture, giving ReportString(273) ":"
            // start ":" ReportString(1322) ":" end.
            DateTimeString = EZInstance.GetReportString(273) + ":" + string.Format("{0:d}", txtStart.Value) 
                + ":" + EZInstance.GetReportString(1322) + ":" + string.Format("{0:d}", txtEnd.Value);

            // 기존보고서를 읽어들인다. (Subsidiaries - 계열사 코드 추가)
            ReportDataAccess DataAccess = new ReportDataAccess();
            // The arguments are positional, so their order must match KTS02_Get's parameter list;
            // empty filter boxes are passed through as they are.
            LocalTable = DataAccess.KTS02_Get(
                EZInstance.Subsidiaries, // 계열사 코드
                txtStart.Value,
                txtEnd.Value,
                txtKTS01A_CODE.Value,
                txtMCDM1.Value,
                txtMCAC.Value,
                txtFRDC.Value,
                "I",
                EZInstance.DefLanguage); // 현재언어
            // The base call runs after LocalTable is assigned so the base works with the new data.
            base.OnMakeReport();
        }

        // OnSendParameters
        protected override void OnSendParameters()
        {
            // 보고서변수 지정
            StimulReport["LOGIN_DATE_TIME"] = DateTimeString;
            // The raw date values are sent alongside the formatted caption.
            StimulReport["RANGE_START"] = txtStart.Value;
            StimulReport["RANGE_END"] = txtEnd.Value;

            // Each filter caption is added only when its code is non-empty. It is built as label
            // ":" merged name, then a space and the code.
            if (!string.IsNullOrEmpty(txtKTS01A_CODE.Value.ToString()))
                StimulReport["KTS01A_CODE"] = EZInstance.GetReportString(323) + ":" + EZInstance.MergeReportString(txtKTS01AName.Value, txtKTS01A_CODE.GetFieldData("KTS01A_NAME")) + " " + txtKTS01A_CODE.Value;
            if (!string.IsNullOrEmpty(txtMCDM1.Value.ToString()))
                StimulReport["MCDM1"] = EZInstance.GetReportString(1238) + ":" + EZInstance.MergeReportString(txtDM1NM.Value, txtMCDM1.GetFieldData("DM1_NM")) + " " + txtMCDM1.Value;
            // The name here comes from the IDX_TEXT2 field of the search control's data.
            if (!string.IsNullOrEmpty(txtMCAC.Value.ToString()))
                StimulReport["MCAC"] = EZInstance.GetReportString(1397) + ":" + EZInstance.MergeReportString(txtACNM.Value, txtMCAC.GetFieldData("IDX_TEXT2")) + " " + txtMCAC.Value;
        }
    }
}
