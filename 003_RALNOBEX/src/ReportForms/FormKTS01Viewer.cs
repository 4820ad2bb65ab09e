/*
 * A report viewer form that gathers filter values (a date range, transaction code, customer, work
 * user and a flag option), defines the report's columns, loads its table through
 * ReportDataAccess.KTS01_Get and hands filter captions to the Stimul report. The date range is
 * shared with EZInstance: the constructor reads StartWorkingDate and EndWorkingDate, and
 * OnMakeReport writes the chosen dates back. Each override fills its base-class state
 * (DynamicLanguageColumns, LocalColNames, LocalTable, DateTimeString, StimulReport) before or
 * instead of calling the base method.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// 금전출납장
    /// </summary>
    public partial class FormKTS01Viewer : FormReportViewer
    {
        public FormKTS01Viewer()
        {
            // The controls are created here, so the date pickers below can only be assigned after
            // this call.
            InitializeComponent();
            
            // Init Control
            odtpDataReferenceStartDate.Value = EZInstance.StartWorkingDate;
            // Because OnMakeReport stores the last used range back into EZInstance, a later
            // instance of this form opens with that range.
            odtpDataReferenceEndDate.Value = EZInstance.EndWorkingDate;
        }
        /// <summary>
        /// Model columns 생성
        /// </summary>
        protected override void OnGenerateColumns()
        {
            //Set languages
            DynamicLanguageColumns.Clear();
            // This key and the one on the next line are the same strings used as the fourth and
            // fifth entries of LocalColNames below.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-1796233246)));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-1796417602)));
            
            // Each row holds a column name, a header text, a third string (empty or from
            // StringDecryptor.Get) and a numeric format or null. Headers containing "/" join two
            // or three text strings, for example text 1397, 1184 and 622 for the fourth column.
            LocalColNames = new[]
            {
                new object[] { "TRANSAC_DATE", EZInstance.GetTextString(421, true), "", null },
                new object[] { "SORT_SEQNO", EZInstance.GetTextString(284, true), StringDecryptor.Get(-1796284090), null },
                new object[] { "VCHER_NO",  EZInstance.GetTextString(1397, false) + "/" + EZInstance.GetTextString(644, true), "", null },
                new object[] { StringDecryptor.Get(-1796233246), $"{EZInstance.GetTextString(1397, false)}/{EZInstance.GetTextString(1184, false)}/{EZInstance.GetTextString(622, true)}", 
                    StringDecryptor.Get(-1796317901), null },
                new object[] { StringDecryptor.Get(-1796417602), $"{EZInstance.GetTextString(1397, false)}/{EZInstance.GetTextString(1184, false)}/{EZInstance.GetTextString(623, true)}", 
                    StringDecryptor.Get(-1796317901), null },
                new object[] { "USER_NAME1", EZInstance.GetTextString(1235, true), "", null },
                new object[] { "BUSI_INFO", EZInstance.GetTextString(1243, true), StringDecryptor.Get(-1796284090), null },
                new object[] { "MEMO1", EZInstance.GetTextString(313, true), "", null },
                new object[] { "RECED_AMOUNT_LC", EZInstance.GetTextString(1394, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount  },
                new object[] { "RECED_COUNT", $"{EZInstance.GetTextString(1757, false)}/{EZInstance.GetTextString(1965, true)}", 
                    StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.IntNumber },
                new object[] { "RECED_AMOUNT", $"{EZInstance.GetTextString(1757, false)}/{EZInstance.GetTextString(1362, true)}", 
                    StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "CRE_AMOUNT", $"{EZInstance.GetTextString(1757, false)}/{EZInstance.GetTextString(1964, true)}", 
                    StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "BEFORE_BALANCE", $"{EZInstance.GetTextString(1966, false)}/{EZInstance.GetTextString(270, true)}", 
                    "", null },
                new object[] { "BAL_PBALANCE", $"{EZInstance.GetTextString(1966, false)}/{EZInstance.GetTextString(284, true)}", 
                    StringDecryptor.Get(-1796284090), null },
                new object[] { "ALC_KEY_OBJ", EZInstance.GetTextString(1225, true), "", null },
            };
            // Called last so the base method sees the columns and language fields set above.
            base.OnGenerateColumns();
        }
        /// <summary>
        /// 실행할 Procedure, Function가 참조할 Parameter가 있다면 Set해야 한다
        /// </summary>
        protected override void OnMakeReport()
        {
            // If either date is not a DateTime, the method returns without touching LocalTable or
            // calling base.OnMakeReport, so no new data is loaded.
            if (!(odtpDataReferenceStartDate.Value is DateTime) || !(odtpDataReferenceEndDate.Value is DateTime))
                return;
            // Writing back here makes the chosen range the default for forms created afterwards.
            EZInstance.StartWorkingDate = (DateTime)odtpDataReferenceStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)odtpDataReferenceEndDate.Value;
            // 인수 조건이 변경될 수 있으므로 stiReport["DateTimeString"] 부분은 생성자에 넣지 마세요.
            DateTimeString = $"{EZInstance.GetReportString(273)}{StringDecryptor.Get(-1796285374)}{odtpDataReferenceStartDate.Value:d}{StringDecryptor.Get(-1796285374)}{EZInstance.GetReportString(1322)}{StringDecryptor.Get(-1796285374)}{odtpDataReferenceEndDate.Value:d}";
            var dataAccess = new NorvaVel.ReportDataAccess();
            // Arguments are the subsidiaries, both dates, the transaction code, customer, work
            // user and flag values, an empty string and the default language; LocalTable must be
            // set before the base call below.
            LocalTable = dataAccess.KTS01_Get(EZInstance.Subsidiaries, 
                odtpDataReferenceStartDate.Value, odtpDataReferenceEndDate.Value, 
                otbTRANS_CODE.Value, otbCUST_NAME.Value, otbWORK_USER_NAME.Value, otbRECED_FLAG.Value,
                "", EZInstance.DefLanguage);
            // Runs after LocalTable and DateTimeString are set, so the base method works on this
            // query's result.
            base.OnMakeReport();
        }
        /// <summary>
        /// 출력될 Report에 전해줄 매개변수
        /// </summary>
        protected override void OnSendParameters()
        {
            // 출력될 Report쪽으로 화면에 지정된 Parameter를 전해주어야 한다
            StimulReport["EndRefDate"] = odtpDataReferenceEndDate.Value;

            // Each caption is only set when its search box has a value; it joins a report string,
            // the merged display name and field data, then " / " with the entered code and a
            // trailing string.
            if ( !string.IsNullOrEmpty(otbTRANS_CODE.Value.ToString()) )
                StimulReport["TRANS_CODE"] = $"{EZInstance.GetReportString(323)}: {EZInstance.MergeReportString(odtbTRANS_CODE.Value, otbTRANS_CODE.GetFieldData("TransItemName"))} / {otbTRANS_CODE.Value}{StringDecryptor.Get(-1796286286)}";
            if ( !string.IsNullOrEmpty(otbCUST_NAME.Value.ToString()) )
                StimulReport["CUST_NAME"] = $"{EZInstance.GetReportString(1238)}: {EZInstance.MergeReportString(odtbCUST_NAME.Value, otbCUST_NAME.GetFieldData("Name"))} / {otbCUST_NAME.Value}{StringDecryptor.Get(-1796286286)}";
            if ( !string.IsNullOrEmpty(otbWORK_USER_NAME.Value.ToString()) )
                StimulReport["WORK_USER_NAME"] = $"{EZInstance.GetReportString(1397)}: {EZInstance.MergeReportString(odtbWORK_USER_NAME.Value, otbWORK_USER_NAME.GetFieldData(StringDecryptor.Get(-1796417602)))} / {otbWORK_USER_NAME.Value}{StringDecryptor.Get(-1796286286)}";
        }
    }
}
