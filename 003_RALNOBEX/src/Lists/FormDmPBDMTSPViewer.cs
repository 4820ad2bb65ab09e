/*
 * Shows an allocation report as a grid and a printed report. The constructor stores eight filter
 * values and then builds the data right away, so the table is loaded before the form is shown. The
 * column layout is declared as rows of field name, composed header, width and numeric format. The
 * date caption and the optional criteria lines are handed to the report as named variables. The
 * product and item code/name pairs only feed those criteria lines, while the query uses the dates,
 * the key and _ps_Tk_154.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormDmPBDMTSPViewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Filter values are kept as object so they can be passed unchanged to the data access
        /// call; the two dates must hold boxed DateTime values or the casts in OnMakeReport throw.
        /// </summary>
        private object _ps_Ma_Sp;
        private object _ps_Ten_Sp;
        private object _ps_Ma_Yt;
        private object _ps_Ten_Yt;
        private object _pd_Ngay_Ct1;
        private object _pd_Ngay_Ct2;
        private object _pi_IDKey;
        private object _ps_Tk_154;

        public FormDmPBDMTSPViewer(object ps_Ma_Sp, object ps_Ten_Sp, object ps_Ma_Yt, object ps_Ten_Yt,
            object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pi_IDKey, object ps_Tk_154)
        {
            // Designer setup runs first so the report container and font settings exist before the
            // report is built.
            InitializeComponent();

            // The fields are assigned before OnMakeReport is called because that method reads
            // them; calling it earlier would fail on the DateTime casts of unset values.
            _ps_Ma_Sp = ps_Ma_Sp;
            _ps_Ten_Sp = ps_Ten_Sp;
            _ps_Ma_Yt = ps_Ma_Yt;
            _ps_Ten_Yt = ps_Ten_Yt;
            _pd_Ngay_Ct1 = pd_Ngay_Ct1;
            _pd_Ngay_Ct2 = pd_Ngay_Ct2;
            _pi_IDKey = pi_IDKey;
            _ps_Tk_154 = ps_Tk_154;

            OnMakeReport();
        }

        /// <summary>
        /// Designer components are released only on explicit disposal, then the base form does its
        /// own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            PublicClass.DynamicFontColorClass dynamicFontColor1 = new PublicClass.DynamicFontColorClass();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            ReportContainer.Panel1Collapsed = true;
            ReportContainer.SplitterDistance = 25;
            // 
            // FormDMVTSPViewer
            // 
            CheckDetailMost = true;
            ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColor1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColor1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColor1.DynamicFontColorCondition = "[LOCK]";
            dynamicFontColor1.DynamicFontStyle = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColor1);
            this.Name = "FormDMVTSPViewer";
            ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        } 
        #endregion

        protected override void OnGenerateColumns()
        {
            // Cấu hình hiển thị cho Báo cáo
            DynamicLanguageColumns.Clear();
            // Ties each interface language to one of the two description columns, both of which
            // are also declared in LocalColNames below.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "S_COLUMNS_LOCAL"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "S_COLUMNS_FOREIGN"));

            // Each row gives the field name, a header joined from text-string lookups with "/",
            // the column width as text, and a numeric format, or null for plain text columns.
            LocalColNames = new object[][] 
            {
                new object[] {"So_Lo",                  EZInstance.GetTextString(0463, false) + "/" + EZInstance.GetTextString(0644, true), "20", null},
                new object[] {"S_COLUMNS_LOCAL",        EZInstance.GetTextString(0463, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(0622, true), "14", null},
                new object[] {"S_COLUMNS_FOREIGN",      EZInstance.GetTextString(0463, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(0623, true), "14", null},
                new object[] {"Ten_Yt",                 EZInstance.GetTextString(0463, false) + "/" + EZInstance.GetTextString(0334, true), "20", null},
                new object[] {"So_Luong",               EZInstance.GetTextString(0548, true), "12", EZInstance.TextNumericFormat.Quantity},
                new object[] {"Gia_Von",                EZInstance.GetTextString(0980, false) + "/" + EZInstance.GetTextString(0968, true),  "12", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Ton_Luong",              EZInstance.GetTextString(0980, false) + "/" + EZInstance.GetTextString(0447, true), "12", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Ton_Gia_Von",            EZInstance.GetTextString(1950, false) + "/" + EZInstance.GetTextString(0968, true), "12", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"Ton_Gia_Von_PB",         EZInstance.GetTextString(1950, false) + "/" + EZInstance.GetTextString(0447, true), "12", EZInstance.TextNumericFormat.LocalAmount},
            };
            
            // Called last so the base sees the finished column lists.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Builds the period caption from two report strings and the start and end dates, each
        /// shown as day/month/four-digit year, then loads the table.
        /// </summary>
        protected override void OnMakeReport()
        {
            // Chuỗi thông tin thời gian báo cáo
            DateTimeString = EZInstance.GetReportString(273) + " " + String.Format("{0:dd/MM/yyyy}", (DateTime)_pd_Ngay_Ct1) + " "
                        + EZInstance.GetReportString(1322) + " " + String.Format("{0:dd/MM/yyyy}", (DateTime)_pd_Ngay_Ct2);

            // Tạo bảng dữ liệu báo cáo
            NorvaVel.DmPBSPDataAccess objDmPBSPDataAccess = new NorvaVel.DmPBSPDataAccess();

            // Along with the subsidiary, dates, key and _ps_Tk_154, this passes false and the
            // current user name; the result becomes the report's data table.
            LocalTable = objDmPBSPDataAccess.PhanBo_DMSP(EZInstance.Subsidiary, _pd_Ngay_Ct1, _pd_Ngay_Ct2, _pi_IDKey, _ps_Tk_154, false, EZInstance.UserName);

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["S_DATE_TIME"] = DateTimeString;

            // A criteria line is set only when the product code is non-empty, formatted as "label:
            // name - [code]".
            if (!String.IsNullOrEmpty(_ps_Ma_Sp.ToString()))
            {
                StimulReport["CRITERIA"] = EZInstance.GetReportString(540) + ": " + _ps_Ten_Sp.ToString() + " - [" + _ps_Ma_Sp.ToString() + "]";
            }

            // The same rule applies to the item code and name, which are written to CRITERIA2.
            if (!String.IsNullOrEmpty(_ps_Ma_Yt.ToString()))
            {
                StimulReport["CRITERIA2"] = EZInstance.GetReportString(504) + ": " + _ps_Ten_Yt.ToString() + " - [" + _ps_Ma_Yt.ToString() + "]";
            }
        }
    }
}
