/*
 * Report viewer form that shows a product allocation report for a date range. The constructor
 * stores its eight arguments in fields and then builds the report at once. OnMakeReport turns the
 * two dates into a header string and fills LocalTable from DmPBSPDataAccess.PhanBo_DMSP. The other
 * overrides supply the base viewer with column definitions and with report parameters drawn from
 * the same fields.
 */
#region 2016/02/24

using System;

using PublicClass;
#endregion 2016/02/24

namespace RALNOBEX.Lists
{
    public class FormDmPBDMTSPViewer : Controls.FormReportViewer
    {
        /// <summary>
        /// Every argument is kept as object; OnMakeReport casts both dates to DateTime, so they
        /// must hold boxed DateTime values or the cast throws.
        /// </summary>
        private object lsMaSp;
        private object lsTenSp;
        private object lsMaYt;
        private object lsTenYt;
        private object ldNgayCT1;
        private object ldNgayCT2;
        private object liIDKey;
        private object lsTk154;
        private System.ComponentModel.IContainer components;
        public FormDmPBDMTSPViewer(object ps_Ma_Sp, object ps_Ten_Sp, object ps_Ma_Yt, object ps_Ten_Yt, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pi_IDKey, object ps_Tk_154)
        {
            // Layout setup runs before the fields are assigned and does not read them.
            InitializeComponent();
            lsMaSp = ps_Ma_Sp;
            lsTenSp = ps_Ten_Sp;
            lsMaYt = ps_Ma_Yt;
            lsTenYt = ps_Ten_Yt;
            ldNgayCT1 = pd_Ngay_Ct1;
            ldNgayCT2 = pd_Ngay_Ct2;
            liIDKey = pi_IDKey;
            lsTk154 = ps_Tk_154;
            
            // Must stay after the assignments, because OnMakeReport reads the dates, key and
            // account fields.
            OnMakeReport();
        }

        protected override void OnGenerateColumns()
        {
            #region 2016/02/24 - Optimize

            // Clearing first keeps repeated column generation from adding duplicate language
            // entries.
            DynamicLanguageColumns.Clear();

            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "MaSpTenSp"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "MaYtTenYt"));
            
            // Each row gives a field name, a caption joined from text strings with " - ", an
            // alignment or "Key" marker, and a numeric format or null.
            LocalColNames = new[]
            {
                new object[] { "Key", EZInstance.GetTextString(463, false) + " - " + EZInstance.GetTextString(644, true), "Key", null }, 
                new object[] { "MaSpTenSp", EZInstance.GetTextString(463, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(622, true), "Left", null }, 
                new object[] { "MaYtTenYt", EZInstance.GetTextString(463, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(623, true), "Left", null }, 
                new object[] { "LevelPB", EZInstance.GetTextString(463, false) + " - " + EZInstance.GetTextString(334, true), "Key", null }, 
                new object[] { "SoLuong", EZInstance.GetTextString(548, true), "Right", EZInstance.TextNumericFormat.Quantity }, 
                new object[] { "DonGia", EZInstance.GetTextString(980, false) + " - " + EZInstance.GetTextString(968, true), "Right", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "GiaVon", EZInstance.GetTextString(980, false) + " - " + EZInstance.GetTextString(447, true), "Right", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "BoSung", EZInstance.GetTextString(1950, false) + " - " + EZInstance.GetTextString(968, true), "Right", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "BoSung2", EZInstance.GetTextString(1950, false) + " - " + EZInstance.GetTextString(447, true), "Right", EZInstance.TextNumericFormat.LocalAmount }
            };
            
            // Called only after LocalColNames is filled, so the base sees the new definitions.
            base.OnGenerateColumns();

            #endregion 2016/02/24 - Optimize
        }

        protected override void OnMakeReport()
        {
            // Four semicolon-separated parts: a label, the start date, a second label and the end
            // date, each date formatted dd/MM/yyyy.
            DateTimeString = EZInstance.GetReportString(273) + ";" + string.Format("{0:dd/MM/yyyy}", (DateTime)ldNgayCT1) + ";" + EZInstance.GetReportString(1322) + ";" + string.Format("{0:dd/MM/yyyy}", (DateTime)ldNgayCT2);
            var dmPBSPData = new NorvaVel.DmPBSPDataAccess();
            LocalTable = dmPBSPData.PhanBo_DMSP(EZInstance.Subsidiary, ldNgayCT1, ldNgayCT2, liIDKey, lsTk154, false, EZInstance.UserName);
            // The base runs only after LocalTable holds the fetched rows.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["pNgayChungTu"] = DateTimeString;
            // The product caption is set only when the code is non-empty and reads as label,
            // colon, name, then the code in parentheses.
            if (!string.IsNullOrEmpty(lsMaSp.ToString()))
            {
                StimulReport["txtMaSpTenSp"] = EZInstance.GetReportString(540) + ": " + lsTenSp + " (" + lsMaSp + ")";
            }

            if (!string.IsNullOrEmpty(lsMaYt.ToString()))
            {
                StimulReport["txtMaYtTenYt"] = EZInstance.GetReportString(504) + ": " + lsTenYt + " (" + lsMaYt + ")";
            }
        }

        #region 2016/02/24

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal; the base cleanup runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides sizing and collapsing the top panel, this registers one bold Times New Roman
        /// 8.25pt black-on-white style whose condition is "Key".
        /// </summary>
        private void InitializeComponent()
        {
            var colorCondition = new DynamicFontColorClass();

            ReportContainer.SuspendLayout();
            SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1Collapsed = true;
            ReportContainer.SplitterDistance = 25;
            // 
            // ReportContainer
            // 
            CheckDetailMost = true;
            // 
            // FormReportViewer
            // 
            ClientSize = new System.Drawing.Size(1006, 688);

            colorCondition.DynamicBackColor = System.Drawing.Color.White;
            colorCondition.DynamicFontColor = System.Drawing.Color.Black;
            colorCondition.DynamicFontColorCondition = "Key";
            colorCondition.DynamicFontStyle = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            DynamicFontColors.Add(colorCondition);

            Name = "FormDMPBDMTSPViewer";
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion 2016/02/24
    }
}
