/*
 * Builds and shows a Stimulsoft report over a date range for the current subsidiary. The
 * constructor stores its eight arguments and at once calls OnMakeReport. That method formats the
 * date range into DateTimeString and fills LocalTable from DmPBSPDataAccess.PhanBo_DMSP using the
 * current user name. OnGenerateColumns defines fifteen report columns and two language-dependent
 * ones. OnSendParameters copies the date text and up to two filter captions into the report's
 * parameters.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Report;
using RALNOBEX.Controls;
using RALNOBEX.PublicReports;
using PublicClass;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmPBDMLSPViewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These fields hold the constructor arguments unchanged for OnMakeReport and
        /// OnSendParameters to read later. d_Ngay_Ct1 and d_Ngay_Ct2 must hold DateTime values.
        /// s_Ma_Sp, s_Ten_Sp, s_Ma_Yt and s_Ten_Yt must be non-null, because ToString is called on
        /// them directly.
        /// </summary>
        private Object s_Ma_Sp;
        private Object s_Ten_Sp;
        private Object s_Ma_Yt;
        private Object s_Ten_Yt;
        private Object d_Ngay_Ct1;
        private Object d_Ngay_Ct2;
        private Object i_IDKey;
        private Object s_Tk_154;

        public FormDmPBDMLSPViewer(Object ps_Ma_Sp, Object ps_Ten_Sp, Object ps_Ma_Yt, Object ps_Ten_Yt, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object pi_IDKey, Object ps_Tk_154)
        {
            InitializeComponent();

            s_Ma_Sp = ps_Ma_Sp;
            s_Ten_Sp = ps_Ten_Sp;
            s_Ma_Yt = ps_Ma_Yt;
            s_Ten_Yt = ps_Ten_Yt;
            d_Ngay_Ct1 = pd_Ngay_Ct1;
            d_Ngay_Ct2 = pd_Ngay_Ct2;
            i_IDKey = pi_IDKey;
            s_Tk_154 = ps_Tk_154;
            // OnMakeReport runs only after all eight fields are set, because it reads the dates,
            // the key and s_Tk_154 directly.
            OnMakeReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Collapses the report container's first panel and registers one dynamic font rule with an
        /// empty condition: bold 8.25-point black text on white.
        /// </summary>
        private void InitializeComponent()
        {
            DynamicFontColorClass dynamicFontColorClass1 = new DynamicFontColorClass();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            this.ReportContainer.Panel1Collapsed = true;
            this.ReportContainer.SplitterDistance = 25;
            // 
            // FormDmPBDMLSPViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "";
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from adding the language entries twice;
            // iLineName is tied to the local language and sMa_Sp to the foreign one.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "iLineName"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "sMa_Sp"));

            // Each row gives the field name, header text, width string and numeric format. The _SL
            // columns use NormQuantity, the _TT columns use LocalAmount, mGhiChu_ss uses Quantity,
            // and the first four columns have no format.
            LocalColNames = new Object[][]
			{                
				new Object[] {
					"iLineCode",
					EZInstance.GetTextString(463,false) + " " + EZInstance.GetTextString(644,true),
					"-100%",
					null
				},                
                new Object[] {
					"iLineName",
                    EZInstance.GetTextString(463,false) + " " + EZInstance.GetTextString(1184,false) + " " + EZInstance.GetTextString(622,true),
					"120",
					null
				},
                new Object[] {
                    "sMa_Sp",
                    EZInstance.GetTextString(463,false) + " " + EZInstance.GetTextString(1184,false) + " " + EZInstance.GetTextString(623,true),
                    "120",
                    null
                },
                new Object[] {
                    "sTen_Sp",
                    EZInstance.GetTextString(463,false) + " " + EZInstance.GetTextString(334,true),
                    "-100%",
                    null
                },
                new Object[] {
                    "mGhiChu_ss",
                    EZInstance.GetTextString(548,true),
                    "110",
                    EZInstance.TextNumericFormat.Quantity
                },
                new Object[] {
                    "nDD_NguyenLieu_SL",
                    EZInstance.GetTextString(913,false) + " " + EZInstance.GetTextString(1897,false) + " " + EZInstance.GetTextString(335,true),
                    "110",
                    EZInstance.TextNumericFormat.NormQuantity
                },
                new Object[] {
                    "nDD_NguyenLieu_TT",
                    EZInstance.GetTextString(913,false) + " " + EZInstance.GetTextString(1897,false) + " " + EZInstance.GetTextString(536,true),
                    "110",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new Object[] {
                    "nDD_NhanCong_SL",
                    EZInstance.GetTextString(913,false) + " " + EZInstance.GetTextString(447,false) + " " + EZInstance.GetTextString(335,true),
                    "110",
                    EZInstance.TextNumericFormat.NormQuantity
                },
                new Object[] {
                    "nDD_NhanCong_TT",
                    EZInstance.GetTextString(913,false) + " " + EZInstance.GetTextString(447,false) + " " + EZInstance.GetTextString(536,true),
                    "110",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new Object[] {
                    "nTT_NguyenLieu_SL",
                    EZInstance.GetTextString(1950,false) + " " + EZInstance.GetTextString(1897,false) + " " + EZInstance.GetTextString(335,true),
                    "110",
                    EZInstance.TextNumericFormat.NormQuantity
                },
                new Object[] {
                    "nTT_NguyenLieu_TT",
                    EZInstance.GetTextString(1950,false) + " " + EZInstance.GetTextString(1897,false) + " " + EZInstance.GetTextString(536,true),
                    "110",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new Object[] {
                    "nTT_NhanCong_SL",
                    EZInstance.GetTextString(1950,false) + " " + EZInstance.GetTextString(447,false) + " " + EZInstance.GetTextString(335,true),
                    "110",
                    EZInstance.TextNumericFormat.NormQuantity
                },
                new Object[] {
                    "nTT_NhanCong_TT",
                    EZInstance.GetTextString(1950,false) + " " + EZInstance.GetTextString(447,false) + " " + EZInstance.GetTextString(536,true),
                    "110",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new Object[] {
                    "nDD_KhauHao_SL",
                    EZInstance.GetTextString(1386,false) + " " + EZInstance.GetTextString(335,true),
                    "110",
                    EZInstance.TextNumericFormat.NormQuantity
                },
                new Object[] {
                    "nDD_KhauHao_TT",
                    EZInstance.GetTextString(1386,false) + " " + EZInstance.GetTextString(968,true),
                    "110",
                    EZInstance.TextNumericFormat.LocalAmount
                }                
			};
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The text has four lines: report string 273, the start date in LocalDateTimeFormat,
            // report string 1322, then the end date. Both date fields are cast to DateTime, so any
            // other type throws here.
            DateTimeString = EZInstance.GetReportString(273) + Environment.NewLine + String.Format(EZInstance.LocalDateTimeFormat, (DateTime)d_Ngay_Ct1) + Environment.NewLine + EZInstance.GetReportString(1322) + Environment.NewLine + String.Format(EZInstance.LocalDateTimeFormat, (DateTime)d_Ngay_Ct2);
            DmPBSPDataAccess PBbuildingSparesPartListDataAccess = new DmPBSPDataAccess();
            // The false argument and EZInstance.UserName are passed through as given, and the
            // returned table replaces LocalTable before base.OnMakeReport runs.
            LocalTable = PBbuildingSparesPartListDataAccess.PhanBo_DMSP(EZInstance.Subsidiary, d_Ngay_Ct1, d_Ngay_Ct2, i_IDKey, s_Tk_154, false, EZInstance.UserName);
            base.OnMakeReport();                               
        }

        protected override void OnSendParameters()
        {
            // sParam1 is always set, while each filter caption is added only when its code text is
            // non-empty.
            StimulReport["sParam1"] = DateTimeString;
            if (!string.IsNullOrEmpty(s_Ma_Sp.ToString()))
                 StimulReport["sParamFilter2"] = EZInstance.GetReportString(540) + " : " + s_Ten_Sp.ToString() + " [" + s_Ma_Sp.ToString() + "]";
            if (!string.IsNullOrEmpty(s_Ma_Yt.ToString()))
                 StimulReport["sParamFilter3"] = EZInstance.GetReportString(504) + " : " + s_Ten_Yt.ToString() + " [" + s_Ma_Yt.ToString() + "]";
        }
    }
}
