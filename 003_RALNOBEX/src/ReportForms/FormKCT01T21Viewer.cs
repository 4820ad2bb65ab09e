/*
 * Shows a report over a date range and an account list. The constructor stores the two dates, the
 * list and a currency index, then builds the report at once through OnMakeReport. OnMakeReport
 * turns the dates into a caption, loads LocalTable from ReportDataAccess.KCT01T2_Get and hands
 * over to the base viewer, and OnSendParameters passes that caption to StimulReport as
 * DateTimeString. OnGenerateColumns supplies three column layouts (local currency, foreign
 * currency and both) and ties two name columns to the local and foreign interface languages.
 * InitializeComponent collapses the first container panel and adds one dynamic font rule, so rows
 * whose HOLD value is 1 are drawn bold, black on white.
 */
using System;

using System.Windows.Forms;
using System.Drawing;

using NorvaVel;
using EZInstance;
using PublicClass;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Relies on the base FormReportViewer for CurrencyIndex, LocalTable, DateTimeString,
    /// StimulReport and the column-layout properties that this class fills in.
    /// </summary>
    public class FormKCT01T21Viewer : RALNOBEX.Controls.FormReportViewer
    {
        #region Interface Language

        /// <summary>
        /// Sự kiện xảy ra khi Ngôn ngữ Giao diện thay đổi
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so that regenerating the columns after a language change replaces the
            // pairs instead of adding duplicates.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TENNH"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TENNHFL"));

            // Each row holds four values: the data column name, the header text, its DBColType and
            // a numeric format, which is null for non-amount columns. Header texts join several
            // GetTextString results with " [" between the parts. This local layout uses the amount
            // column names without a suffix and the LocalAmount format, and it keeps TN_TKNH and
            // TK_NH hidden.
            LocalColNames = new object[][] {
                new object[]{ "TN_TKNH",  EZInstance.GetTextString(496, true), EZInstance.DBColType.HiddenCol, null},
                new object[]{ "TK_NH",  EZInstance.GetTextString(495, false) + " [" + EZInstance.GetTextString(284, true), EZInstance.DBColType.HiddenCol, null},
                new object[]{ "TK_TT",  EZInstance.GetTextString(495, false) + " [" + EZInstance.GetTextString(270, true), EZInstance.DBColType.NormalCol, null},
                new object[]{ "NH_KH",  EZInstance.GetTextString(325, false) + " [" + EZInstance.GetTextString(644, true), EZInstance.DBColType.NormalCol, null},
                new object[]{ "NH_KHFL",  EZInstance.GetTextString(325, false) + " [" + EZInstance.GetTextString(1184, true), EZInstance.DBColType.NormalCol, null},
                new object[]{ "TENNH",  EZInstance.GetTextString(345, false) + " [" + EZInstance.GetTextString(622, true), EZInstance.DBColType.NormalCol, null},
                new object[]{ "TENNHFL",  EZInstance.GetTextString(345, false) + " [" + EZInstance.GetTextString(623, true), EZInstance.DBColType.NormalCol, null},
                new object[]{ "TINHNH", EZInstance.GetTextString(417, true), EZInstance.DBColType.NormalCol, null},
                new object[]{ "TU_NGUYENTE",  EZInstance.GetTextString(464, false) + " [" + EZInstance.GetTextString(638, true), EZInstance.DBColType.ForeignCol, EZInstance.TextNumericFormat.LocalAmount},
                new object[]{ "TU_QUYDOI",  EZInstance.GetTextString(464, false) + " [" + EZInstance.GetTextString(639, true), EZInstance.DBColType.ForeignCol, EZInstance.TextNumericFormat.LocalAmount},
                new object[]{ "DEN_NGUYENTE",  EZInstance.GetTextString(1415, false) + " [" + EZInstance.GetTextString(638, true), EZInstance.DBColType.ForeignCol, EZInstance.TextNumericFormat.LocalAmount},
                new object[]{ "DEN_QUYDOI",  EZInstance.GetTextString(1415, false) + " [" + EZInstance.GetTextString(639, true), EZInstance.DBColType.ForeignCol, EZInstance.TextNumericFormat.LocalAmount}
            };
            // Has the same twelve rows and header texts as the local layout, except that the four
            // amount columns use the names ending in 1 and the ForeignAmount format.
            ForeignColNames = new object[][]
            {
                new object[]{ "TN_TKNH", EZInstance.GetTextString(496, true), EZInstance.DBColType.HiddenCol, null},
                new object[]{ "TK_NH", EZInstance.GetTextString(495, false) + " [" + EZInstance.GetTextString(284, true), EZInstance.DBColType.HiddenCol, null},
                new object[]{ "TK_TT", EZInstance.GetTextString(495, false) + " [" + EZInstance.GetTextString(270, true), EZInstance.DBColType.NormalCol, null},
                new object[]{ "NH_KH", EZInstance.GetTextString(325, false) + " [" + EZInstance.GetTextString(644, true), EZInstance.DBColType.NormalCol, null},
                new object[]{ "NH_KHFL", EZInstance.GetTextString(325, false) + " [" + EZInstance.GetTextString(1184, true), EZInstance.DBColType.NormalCol, null},
                new object[]{ "TENNH", EZInstance.GetTextString(345, false) + " [" + EZInstance.GetTextString(622, true), EZInstance.DBColType.NormalCol, null},
                new object[]{ "TENNHFL", EZInstance.GetTextString(345, false) + " [" + EZInstance.GetTextString(623, true), EZInstance.DBColType.NormalCol, null},
                new object[]{ "TINHNH", EZInstance.GetTextString(417, true), EZInstance.DBColType.NormalCol, null},
                new object[]{ "TU_NGUYENTE1", EZInstance.GetTextString(464, false) + " [" + EZInstance.GetTextString(638, true), EZInstance.DBColType.ForeignCol, EZInstance.TextNumericFormat.ForeignAmount},
                new object[]{ "TU_QUYDOI1", EZInstance.GetTextString(464, false) + " [" + EZInstance.GetTextString(639, true), EZInstance.DBColType.ForeignCol, EZInstance.TextNumericFormat.ForeignAmount},
                new object[]{ "DEN_NGUYENTE1", EZInstance.GetTextString(1415, false) + " [" + EZInstance.GetTextString(638, true), EZInstance.DBColType.ForeignCol, EZInstance.TextNumericFormat.ForeignAmount},
                new object[]{ "DEN_QUYDOI1", EZInstance.GetTextString(1415, false) + " [" + EZInstance.GetTextString(639, true), EZInstance.DBColType.ForeignCol, EZInstance.TextNumericFormat.ForeignAmount}
            };
            // Sixteen rows: the eight non-amount rows, then both sets of amount columns. Each
            // local amount header is prefixed with EZInstance.DefaultCurrency plus " [", and each
            // foreign one with text 320 plus " [". This keeps, for example, TU_NGUYENTE and
            // TU_NGUYENTE1 apart even though the rest of their headers is the same.
            BothCurrColNames = new object[][]
            {
                new object[]{ "TN_TKNH", EZInstance.GetTextString(496, true), EZInstance.DBColType.HiddenCol, null},
                new object[]{ "TK_NH",  EZInstance.GetTextString(495, false) + " [" + EZInstance.GetTextString(284, true), EZInstance.DBColType.HiddenCol, null},
                new object[]{ "TK_TT", EZInstance.GetTextString(495, false) + " [" + EZInstance.GetTextString(270, true), EZInstance.DBColType.NormalCol, null},
                new object[]{ "NH_KH", EZInstance.GetTextString(325, false) + " [" + EZInstance.GetTextString(644, true), EZInstance.DBColType.NormalCol, null},
                new object[]{ "NH_KHFL", EZInstance.GetTextString(325, false) + " [" + EZInstance.GetTextString(1184, true), EZInstance.DBColType.NormalCol, null},
                new object[]{ "TENNH", EZInstance.GetTextString(345, false) + " [" + EZInstance.GetTextString(622, true), EZInstance.DBColType.NormalCol, null},
                new object[]{ "TENNHFL", EZInstance.GetTextString(345, false) + " [" + EZInstance.GetTextString(623, true), EZInstance.DBColType.NormalCol, null},
                new object[]{ "TINHNH", EZInstance.GetTextString(417, true), EZInstance.DBColType.NormalCol, null},
                new object[]{ "TU_NGUYENTE", EZInstance.DefaultCurrency + " [" + EZInstance.GetTextString(464, false) + " [" + EZInstance.GetTextString(638, true), EZInstance.DBColType.ForeignCol, EZInstance.TextNumericFormat.LocalAmount},
                new object[]{ "TU_QUYDOI", EZInstance.DefaultCurrency + " [" + EZInstance.GetTextString(464, false) + " [" + EZInstance.GetTextString(639, true), EZInstance.DBColType.ForeignCol, EZInstance.TextNumericFormat.LocalAmount},
                new object[]{ "DEN_NGUYENTE", EZInstance.DefaultCurrency + " [" + EZInstance.GetTextString(1415, false) + " [" + EZInstance.GetTextString(638, true), EZInstance.DBColType.ForeignCol, EZInstance.TextNumericFormat.LocalAmount},
                new object[]{ "DEN_QUYDOI", EZInstance.DefaultCurrency + " [" + EZInstance.GetTextString(1415, false) + " [" + EZInstance.GetTextString(639, true), EZInstance.DBColType.ForeignCol, EZInstance.TextNumericFormat.LocalAmount},
                new object[]{ "TU_NGUYENTE1", EZInstance.GetTextString(320, false) + " [" + EZInstance.GetTextString(464, false) + " [" + EZInstance.GetTextString(638, true), EZInstance.DBColType.ForeignCol, EZInstance.TextNumericFormat.ForeignAmount},
                new object[]{ "TU_QUYDOI1", EZInstance.GetTextString(320, false) + " [" + EZInstance.GetTextString(464, false) + " [" + EZInstance.GetTextString(639, true), EZInstance.DBColType.ForeignCol, EZInstance.TextNumericFormat.ForeignAmount},
                new object[]{ "DEN_NGUYENTE1", EZInstance.GetTextString(320, false) + " [" + EZInstance.GetTextString(1415, false) + " [" + EZInstance.GetTextString(638, true), EZInstance.DBColType.ForeignCol, EZInstance.TextNumericFormat.ForeignAmount},
                new object[]{ "DEN_QUYDOI1", EZInstance.GetTextString(320, false) + " [" + EZInstance.GetTextString(1415, false) + " [" + EZInstance.GetTextString(639, true), EZInstance.DBColType.ForeignCol, EZInstance.TextNumericFormat.ForeignAmount}
            };

            // Called last, after all three layouts and the language pairs have been replaced.
            base.OnGenerateColumns();
        }
        #endregion

        #region [ CREATE REPORT ]

        /// <summary>
        /// Start of the report's date range; it holds DBNull only until the constructor stores the
        /// caller's value.
        /// </summary>
        private  object pdt_Ngay_Ct1=DBNull.Value;
        private  object pdt_Ngay_Ct2=DBNull.Value;
        /// <summary>
        /// Account list passed unchanged to KCT01T2_Get; the caller decides its contents.
        /// </summary>
        private  object ps_Tk_List = DBNull.Value;
        /// <summary>
        /// The dates and list are typed object, so a caller can pass DBNull instead of a value.
        /// pi_Loai_Tte becomes CurrencyIndex.
        /// </summary>
        public FormKCT01T21Viewer(object pd_Ngay_Ct1,object pd_Ngay_Ct2,object ps_Tk_List,int pi_Loai_Tte)
        {
            // Runs first so that the container layout and the font rule exist before the report is
            // built at the end of the constructor.
            InitializeComponent();

            // Set before OnMakeReport because the data query receives CurrencyIndex.
            CurrencyIndex = pi_Loai_Tte;
                    
            pdt_Ngay_Ct1 = pd_Ngay_Ct1;
            pdt_Ngay_Ct2 = pd_Ngay_Ct2;
            // The parameter hides the field of the same name, so "this." is required. Without it
            // the parameter would be assigned to itself and the field would stay DBNull.
            this.ps_Tk_List = ps_Tk_List;

            // Builds the report immediately, which is why every field it reads is assigned above
            // this call.
            OnMakeReport();
        }

        protected override void OnMakeReport()
        {
            // Produces "<label 273>: <start>: <label 1322>: <end>", with each date as dd/MM/yyyy.
            // A DateTime on day 5 of month 3 therefore prints as 05/03/ followed by the four-digit
            // year.
            DateTimeString=EZInstance.GetReportString(273)+": "+ string.Format("{0:dd/MM/yyyy}",pdt_Ngay_Ct1) + ": "+EZInstance.GetReportString(1322)+": " + string.Format("{0:dd/MM/yyyy}", pdt_Ngay_Ct2);
            // A new data-access object is created on each report build.
            ReportDataAccess WSReport = new ReportDataAccess();
            // Queries with the current subsidiaries, the stored range and list, the default
            // language and CurrencyIndex. The result replaces LocalTable.
            LocalTable = WSReport.KCT01T2_Get(EZInstance.Subsidiaries, pdt_Ngay_Ct1, pdt_Ngay_Ct2,ps_Tk_List,EZInstance.DefLanguage,CurrencyIndex);
                   
            
            // Called only after LocalTable and DateTimeString have been set for this build.
            base.OnMakeReport();

        }

        protected override void OnSendParameters()
        {
            // Only the caption is sent as a parameter; the dates and account list reach the report
            // solely through the rows in LocalTable.
            StimulReport["DateTimeString"] = DateTimeString;         
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container; it stays null unless designer code creates it, and
        /// InitializeComponent here does not.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal and only when a container was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case so the base viewer can release its own resources.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DynamicFontColorClass A = new DynamicFontColorClass();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            this.ReportContainer.Panel1Collapsed = true;
            this.ReportContainer.SplitterDistance = 200;
            this.CheckDetailMost = true;

            // 
            // FormKCT01T21Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            A.DynamicBackColor = System.Drawing.Color.White;
            A.DynamicFontColor = System.Drawing.Color.Black;
            A.DynamicFontColorCondition = "\"[HOLD]\"=1";
            A.DynamicFontStyle =new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(A);
            this.Name = "FormKCT01T21Viewer";
            this.ReportContainer.ResumeLayout (false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
