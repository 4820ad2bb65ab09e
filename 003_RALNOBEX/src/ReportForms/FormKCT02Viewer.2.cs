/*
 * Shows a report of budget and cost records between two dates, optionally narrowed by three code
 * search boxes. The constructor fills the date boxes from the shared range in EZInstance.
 * OnGenerateColumns defines the grid columns, and OnMakeReport checks the dates, stores them back,
 * builds the date header text and loads LocalTable. OnSendParameters then copies that header text
 * and a caption for each filled search box into the report, so it expects OnMakeReport to have run
 * first.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public partial class FormKCT02Viewer : FormReportViewer
    {
        public FormKCT02Viewer()
        {
            InitializeComponent();

            //검색구간 설정
            this.ctlBUDG_RELDAT.Value = EZInstance.StartWorkingDate;
            // These values come from the range the last OnMakeReport wrote back.
            this.ctlBUDG_USEDAT.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            //하단 레이아웃의 열을 구성합니다.
            this.DynamicLanguageColumns.Clear();
            // The names LocalLayout and ForeignLayout must match the column names of entries five
            // and six below, which carry the local and foreign text.
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "LocalLayout")); //Local Language
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ForeignLayout")); //Foreign Language

            // Each row gives a field name, a header caption, an alignment letter, and a numeric
            // format or null. Most captions join two text strings with an underscore. Only the two
            // amount columns use the LocalAmount format.
            this.LocalColNames = new object[][]
                {
                    new object[] {"RN", EZInstance.GetTextString(496, true), "R", null},                                   //1 Row No
                    new object[] {"BUDG_NO", EZInstance.GetTextString(495, false) +"_"+ EZInstance.GetTextString(644, true), "L", null}, //2
                    new object[] {"BUDG_DSP", EZInstance.GetTextString(495, false)  +"_"+ EZInstance.GetTextString(284, true), "R", null},  //3
                    new object[] {"COST_CODE", EZInstance.GetTextString(495, false) +"_"+ EZInstance.GetTextString(270, true), "L", null}, //4
                    new object[] {"LocalLayout", EZInstance.GetTextString(345, false) +"_"+ EZInstance.GetTextString(622, true), "L", null},  //5
                    new object[] {"ForeignLayout", EZInstance.GetTextString(345, false) +"_"+ EZInstance.GetTextString(623, true), "L", null}, //6
                    new object[] {"COST_TYPDSP", EZInstance.GetTextString(416, false)  +"_"+ EZInstance.GetTextString(638, true), "L", null},  //7
                    new object[] {"BUDG_RELDAT", EZInstance.GetTextString(416, false) +"_"+ EZInstance.GetTextString(639, true), "L", null}, //8
                    new object[] {"BUDG_USEDAT", EZInstance.GetTextString(463, true), "L", null}, //9
                    new object[] {"BUDG_RELAMT", EZInstance.GetTextString(464, false) +"_"+ EZInstance.GetTextString(638, true), "R", EZInstance.TextNumericFormat.LocalAmount}, //10
                    new object[] {"BUDG_USEAMT", EZInstance.GetTextString(464, false) +"_"+ EZInstance.GetTextString(639, true), "R", EZInstance.TextNumericFormat.LocalAmount}  //11
                };

            // The base call comes after both column lists are filled, so that it sees the final
            // set.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // An empty date box makes no report. Writing the range back to EZInstance makes the
            // constructor of the next viewer open with the same range.
            if (!(this.ctlBUDG_RELDAT.Value is DateTime) || !(this.ctlBUDG_USEDAT.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)this.ctlBUDG_RELDAT.Value;
            EZInstance.EndWorkingDate = (DateTime)this.ctlBUDG_USEDAT.Value;

            // Both dates are written as yyyy-MM-dd, each after its own report text and ": ".
            this.DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:yyyy-MM-dd}", this.ctlBUDG_RELDAT.Value)
                + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:yyyy-MM-dd}", this.ctlBUDG_USEDAT.Value);

            NorvaVel.ReportDataAccess dataAccess = new NorvaVel.ReportDataAccess();

            // The date values are passed as objects already checked as DateTime. An empty search
            // box is still passed, because each one has EmptyIsValid set.
            this.LocalTable = dataAccess.KCT02_Get(EZInstance.Subsidiaries, this.ctlBUDG_RELDAT.Value, this.ctlBUDG_USEDAT.Value, 
                                                   this.ctxCOST_BUDG.Value, this.ctxCOST_TYP.Value, this.ctxCOST_CENTER.Value, EZInstance.DefLanguage);

            // The base call runs only after LocalTable has been replaced with the new result.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // This sends the header text that the latest OnMakeReport built.
            this.StimulReport["DateTimeString"] = this.DateTimeString;

            // A caption is added only when its box holds a value. It is the label text, " :", the
            // merged display text, then the code in single quotes.
            if (!string.IsNullOrEmpty(this.ctxCOST_BUDG.Value.ToString()))
                this.StimulReport["CtxCOST_CENTER"] = EZInstance.GetReportString(504)
                    + " :" + EZInstance.MergeReportString(this.ctxCOST_DESCText.Value, ctxCOST_BUDG.GetFieldData("COST_CODENAME")) + "'" + this.ctxCOST_BUDG.Value + "'";
            if (!string.IsNullOrEmpty(this.ctxCOST_TYP.Value.ToString()))
                this.StimulReport["CtxCOST_TYP"] = EZInstance.GetReportString(540)
                    + " :" + EZInstance.MergeReportString(this.ctxCOST_TYPDES.Value, ctxCOST_TYP.GetFieldData("COST_CODENAME")) + "'" + this.ctxCOST_TYP.Value + "'";
            if (!string.IsNullOrEmpty(this.ctxCOST_CENTER.Value.ToString()))
                this.StimulReport["CtxCOST_BUDG"] = EZInstance.GetReportString(463)
                    + " :" + EZInstance.MergeReportString(this.ctxCOST_CODEText.Value, ctxCOST_CENTER.GetFieldData("COST_CODENAME")) + "'" + this.ctxCOST_CENTER.Value + "'";
        }

    }
}
