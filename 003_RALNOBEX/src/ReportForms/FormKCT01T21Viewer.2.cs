/*
 * Shows a report for a date range and an account list. The constructor stores the two dates, the
 * account list and a currency index, then builds the report at once. The build formats the date
 * range into a header string and loads the report table from ReportDataAccess.KCT01T2_Get, passing
 * the current subsidiaries and language along with these stored values. The column hook supplies
 * three caption layouts: one with local amounts, one with foreign amounts and one with both. The
 * parameter hook copies the header string into the report variable lbThongTinBaoCao, and because
 * the build reads the stored fields, they must be set before it runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Report viewer built on FormReportViewer that overrides the column, build and parameter hooks
    /// and keeps the query arguments in fields between construction and the build.
    /// </summary>
    public class FormKCT01T21Viewer : Controls.FormReportViewer
    {
	/// <summary>
	/// Start date of the report range, held as object and passed unchanged to both the data access
	/// call and string.Format; the constructor replaces the DBNull default before any read.
	/// </summary>
	private object mNgayCt1  = DBNull.Value;
	/// <summary>
	/// End date of the report range, used the same way as mNgayCt1 for both the header text and the
	/// query.
	/// </summary>
	private object mNgayCt2  = DBNull.Value;
	/// <summary>
	/// Account list forwarded unchanged as the fourth argument of KCT01T2_Get; this form never
	/// inspects its contents.
	/// </summary>
	private object mTkList  = DBNull.Value;
	
        #region Khởi tạo

        /// <summary>
        /// Takes the range dates and account list as untyped objects and the currency choice as an
        /// int; the report is produced inside the constructor, so the caller gets back a form that
        /// already holds its data.
        /// </summary>
        public FormKCT01T21Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk_List, int pi_Loai_Tte)
        {
            InitializeComponent();

            #region Tham số

            // CurrencyIndex and the fields below are set first because OnMakeReport, called at the
            // end of this constructor, passes them to the query; moving the build above these
            // assignments would query with the DBNull defaults and an unset currency index.
            CurrencyIndex = pi_Loai_Tte;
            mNgayCt1 = pd_Ngay_Ct1;
            mNgayCt2 = pd_Ngay_Ct2;
            mTkList = ps_Tk_List;

            #endregion

            #region Nguồn dữ liệu

            // The build starts here rather than in a later call, so every field it reads has to be
            // assigned above this line.
            OnMakeReport();

            #endregion
            
        }

        #endregion

        #region Gán tên cột

        /// <summary>
        /// Fills the caption tables the base class uses for its columns, then lets the base finish,
        /// so all three arrays and the language list must be in place before base.OnGenerateColumns
        /// runs.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            #region Input Types

            // Cleared before adding so that repeated calls do not pile up duplicate entries for
            // the same columns.
            DynamicLanguageColumns.Clear();
            // MA_QUY is tied to the local interface language here, and MA_QUY_TEN to the foreign
            // one on the next line.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "MA_QUY"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "MA_QUY_TEN"));
            
            #endregion

            #region Tên cột
            // Each entry holds the field name, the caption, a "1" or "2" flag and a numeric format
            // or null. Captions join two text strings with a dot, and some neighbouring columns
            // share the first part: MA_DVQHNS and MA_CAP_CHUONG both start with text 495, amounts
            // 1 and 2 start with text 464, and amounts 3 and 4 start with text 1415.
            LocalColNames = new object[][] 
                             { new object[] {
                           			"MA_HT", 
                           			EZInstance.GetTextString(496, true), 
                           			"2", null} , 
                           		new object[] {
                           			"MA_DVQHNS", 
                           			EZInstance.GetTextString(495, false)  + "." + EZInstance.GetTextString(284, true),
                           			"2", null} , 
                           		new object[] {
                           			"MA_CAP_CHUONG", 
                           			EZInstance.GetTextString(495, false)  + "." + EZInstance.GetTextString(270, true),
                           			"1", null} , 
                           		new object[] {
                           			"MA_CHUONG", 
                           			EZInstance.GetTextString(325, false)  + "." + EZInstance.GetTextString(644, true),
                           			"1", null} , 
                           		new object[] {
                           			"MA_BQL", 
                           			EZInstance.GetTextString(325, false)  + "." + EZInstance.GetTextString(1184, true),
                           			"1", null} , 
                           		new object[] {
                           			"MA_QUY",
                           			EZInstance.GetTextString(345, false)  + "." + EZInstance.GetTextString(622, true),
                           			"1", null}, 
                           		new object[] {
                           			"MA_QUY_TEN", 
                           			EZInstance.GetTextString(345, false)  + "." + EZInstance.GetTextString(623, true),
                           			"1", null} , 
                           		new object[] {
                                    "NGAY_GS", 
                                    EZInstance.GetTextString(417, true),
                                    "1", null} , 
                           		new object[] {
                           			"LOCAL_AMOUNT_1",
                           			EZInstance.GetTextString(464, false)  + "." + EZInstance.GetTextString(638, true),
                                    "1" ,EZInstance.TextNumericFormat.LocalAmount} , 
                           		new object[] {
                           			"LOCAL_AMOUNT_2",
                           			EZInstance.GetTextString(464, false)  + "." + EZInstance.GetTextString(639, true),
                                    "1" ,EZInstance.TextNumericFormat.LocalAmount} , 
                           		new object[] {
                           			"LOCAL_AMOUNT_3",
                           			EZInstance.GetTextString(1415, false)  + "." + EZInstance.GetTextString(638, true),
                                    "1" ,EZInstance.TextNumericFormat.LocalAmount} , 
                           		new object[] {
                           			"LOCAL_AMOUNT_4",
                           			EZInstance.GetTextString(1415, false)  + "." + EZInstance.GetTextString(639, true),
                                    "1" ,EZInstance.TextNumericFormat.LocalAmount}

                             };
            // Has the same eight leading columns as LocalColNames with identical captions; only
            // the four amount columns change, to FOREIGN_AMOUNT_1 to 4 using the foreign amount
            // format.
            ForeignColNames = new object[][] 
                             { new object[] {
                           			"MA_HT", 
                           			EZInstance.GetTextString(496, true),
                           			"2", null} , 
                           		new object[] {
                           			"MA_DVQHNS", 
                           			EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(284, true),
                           			"2", null} , 
                           		new object[] {
                           			"MA_CAP_CHUONG", 
                           			EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(270, true),
                           			"1", null} , 
                           		new object[] {
                           			"MA_CHUONG", 
                           			EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(644, true),
                           			"1", null} , 
                           		new object[] {
                           			"MA_BQL", 
                           			EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(1184, true),
                           			"1", null} , 
                           		new object[] {
                           			"MA_QUY",
                           			EZInstance.GetTextString(345, false) + "." + EZInstance.GetTextString(622, true),
                           			"1", null}, 
                           		new object[] {
                           			"MA_QUY_TEN", 
                           			EZInstance.GetTextString(345, false) + "." + EZInstance.GetTextString(623, true),
                           			"1", null} , 
                           		new object[] {
                                    "NGAY_GS", 
                                    EZInstance.GetTextString(417, true),
                                    "1", null} , 
                           		new object[] {
                           			"FOREIGN_AMOUNT_1",
                           			EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(638, true),
                                    "1" ,EZInstance.TextNumericFormat.ForeignAmount} , 
                           		new object[] {
                           			"FOREIGN_AMOUNT_2",
                           			EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(639, true),
                                    "1" ,EZInstance.TextNumericFormat.ForeignAmount} , 
                           		new object[] {
                           			"FOREIGN_AMOUNT_3",
                           			EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(638, true),
                                    "1" ,EZInstance.TextNumericFormat.ForeignAmount} , 
                           		new object[] {
                           			"FOREIGN_AMOUNT_4",
                           			EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(639, true),
                                    "1" ,EZInstance.TextNumericFormat.ForeignAmount}
                             };
            // Carries all eight amount columns, so each amount caption gains an extra leading part
            // to tell the two currencies apart. Local columns are prefixed with
            // EZInstance.DefaultCurrency and foreign ones with text 320, giving three
            // dot-separated parts; for example, LOCAL_AMOUNT_1 becomes DefaultCurrency, text 464
            // and text 638 joined by dots.
            BothCurrColNames = new object[][] 
                            {new object[] {
                           			"MA_HT", 
                           			EZInstance.GetTextString(496, true),
                           			"2", null}, 
                           		new object[] {
                           			"MA_DVQHNS", 
                           			EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(284, true),
                           			"2", null}, 
                           		new object[] {
                           			"MA_CAP_CHUONG", 
                           			EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(270, true),
                           			"1", null}, 
                           		new object[] {
                           			"MA_CHUONG", 
                           			EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(644, true),
                           			"1", null}, 
                           		new object[] {
                           			"MA_BQL", 
                           			EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(1184, true),
                           			"1", null}, 
                           		new object[] {
                           			"MA_QUY",
                           			EZInstance.GetTextString(345, false) + "." + EZInstance.GetTextString(622, true),
                           			"1", null}, 
                           		new object[] {
                           			"MA_QUY_TEN", 
                           			EZInstance.GetTextString(345, false) + "." + EZInstance.GetTextString(623, true),
                           			"1", null}, 
                           		new object[] {
                                    "NGAY_GS", 
                                    EZInstance.GetTextString(417, true),
                                    "1", null}, 
                           		new object[] {
                           			"LOCAL_AMOUNT_1",
                           			EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(638, true),
                                    "1",
                                    EZInstance.TextNumericFormat.LocalAmount}, 
                           		new object[] {
                           			"LOCAL_AMOUNT_2",
                           			EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(639, true),
                                    "1",
                                    EZInstance.TextNumericFormat.LocalAmount}, 
                           		new object[] {
                           			"LOCAL_AMOUNT_3",
                           			EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(638, true),
                                    "1",
                                    EZInstance.TextNumericFormat.LocalAmount}, 
                           		new object[] {
                           			"LOCAL_AMOUNT_4",
                           			EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(639, true),
                                    "1",
                                    EZInstance.TextNumericFormat.LocalAmount}, 
                           		new object[] {
                           			"FOREIGN_AMOUNT_1",
                           			EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(638, true),
                                    "1",
                                    EZInstance.TextNumericFormat.ForeignAmount}, 
                           		new object[] {
                           			"FOREIGN_AMOUNT_2",
                           			EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(639, true),
                                    "1",
                                    EZInstance.TextNumericFormat.ForeignAmount}, 
                           		new object[] {
                           			"FOREIGN_AMOUNT_3",
                           			EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(638, true),
                                    "1",
                                    EZInstance.TextNumericFormat.ForeignAmount}, 
                           		new object[] {
                           			"FOREIGN_AMOUNT_4",
                           			EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(639, true),
                                    "1",
                                    EZInstance.TextNumericFormat.ForeignAmount}
                            };
            #endregion

            // Called last so the base sees the freshly built caption arrays and language list.
            base.OnGenerateColumns();
        }

        #endregion

        #region Tạo báo cáo

        /// <summary>
        /// Computes the header text, loads LocalTable, then hands over to the base build; the base
        /// call comes last because it works with the table just assigned.
        /// </summary>
        protected override void OnMakeReport()
        {
            // The composite format is assembled at run time from SystemDateFormat. With a format
            // of dd/MM/yyyy it becomes {0:dd/MM/yyyy}, so each date prints in the system pattern,
            // placed between report strings 273 and 1322.
            this.DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:" + EZInstance.SystemDateFormat + "}", mNgayCt1) +
                            " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:" + EZInstance.SystemDateFormat + "}", mNgayCt2);

            #region Tạo sẳn bảng tạm

            // A new data access object is created as a local on each build and not kept, so every
            // call to this method runs the query again.
            ReportDataAccess tb = new ReportDataAccess();
            // Arguments go in this order: subsidiaries, start date, end date, account list,
            // language, then the currency index set in the constructor; the result replaces
            // whatever LocalTable held before.
            LocalTable = tb.KCT01T2_Get(EZInstance.Subsidiaries, mNgayCt1, mNgayCt2, mTkList, EZInstance.DefLanguage, CurrencyIndex);

            #endregion

            // Runs after LocalTable is assigned, so the base works on this build's data rather
            // than an earlier table.
            base.OnMakeReport();

        }

        /// <summary>
        /// Passes only the header text to the report, taken from DateTimeString, so it reflects the
        /// most recent OnMakeReport call rather than anything computed here.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["lbThongTinBaoCao"] = DateTimeString;
        }

        #endregion Tạo báo cáo       

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is released only when disposing is true and the container
            // exists, while the base Dispose on the next lines runs in every case.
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
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            this.ReportContainer.Panel1Collapsed = true;
            this.ReportContainer.SplitterDistance = 200;
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "ccIN_R = 'Y'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKCT01T21Viewer";
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
