/*
 * Builds a report filtered by a date range, voucher type, voucher-number range and account, and
 * shows it through the FormReportViewer base. A constructor seeds the filter controls, and
 * OnMakeReport checks both dates, stores them back as the shared working dates, builds the title
 * string and loads LocalTable before the base renders it. OnGenerateColumns supplies the column
 * layout, and OnSendParameters passes the title and an account caption to the report. The
 * constructor that takes arguments builds the report at once, while the default one waits for the
 * user.
 */
using System;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;

using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public partial class FormKCT06Viewer : FormReportViewer
    {
        #region Khoi tao

        public FormKCT06Viewer()
        {
            InitializeComponent();

            // dtpNgayCt2 is the control labelled "From date" and dtpNgayCt1 the one labelled "To
            // date", so the start date goes into the Ct2 control.
            dtpNgayCt2.Value = EZInstance.StartWorkingDate;
            dtpNgayCt1.Value = EZInstance.EndWorkingDate;
        }

        public FormKCT06Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_So_Ct1, object ps_So_Ct2, object ps_Tk,int pi_Loai_Tte)
        {
            InitializeComponent();

            // Set before OnMakeReport runs, so the base sees the requested currency when the
            // report is built.
            CurrencyIndex = pi_Loai_Tte;

            dtpNgayCt2.Value = pd_Ngay_Ct1;
            dtpNgayCt1.Value = pd_Ngay_Ct2;

            txtMa_Ct.Value = ps_Ma_Ct;
            txtSo_Ct1.Value = ps_So_Ct1;
            txtSo_Ct2.Value = ps_So_Ct2;

            txtTk.Value = ps_Tk ;

            // Fills the read-only name box from the account table's ten_tk field for the passed
            // account code.
            txtTen_Tk.Value = txtTk.GetFieldData("ten_tk");

            // Builds the report right away with the passed filters, with no need for the user to
            // start it.
            OnMakeReport();
        }
        #endregion

        #region Xu ly

        protected override void OnGenerateColumns()
        {

            // Clearing first keeps repeated calls from adding the TEN_TK and TEN_TK2 pairing more
            // than once.
            this.DynamicLanguageColumns.Clear();

            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TEN_TK"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TEN_TK2"));

          
            // Each row holds the field name, a header, an alignment or width, and a numeric format
            // (null for text). Two-part headers join a group text and a sub-header with "-".
            LocalColNames = new object[10][]
            {
                                    new object[] {"TK",EZInstance.GetTextString(496,true),EZInstance.TextAlignEnum.Center, null},
                                    new object[] {"CL_TEN",EZInstance.GetTextString(495,false) + "-" + EZInstance.GetTextString(284,true),EZInstance.TextAlignEnum.Center, null},
                                    new object[] {"CL_MA",EZInstance.GetTextString(495,false) + "-" + EZInstance.GetTextString(270,true),EZInstance.TextAlignEnum.Width3, null},
                                   
                                    new object[] {"MA_BP",EZInstance.GetTextString(323,false) + "-" + EZInstance.GetTextString(644,true),EZInstance.TextAlignEnum.Width3, null},
                                    new object[] {"TEN_BP",EZInstance.GetTextString(323,false) + "-" + EZInstance.GetTextString(1184,true),EZInstance.TextAlignEnum.Width3, null},
                                    new object[] {"TEN_TK",EZInstance.GetTextString(345,false) + "-" + EZInstance.GetTextString(622,true),EZInstance.TextAlignEnum.Width4, null},
                                    new object[] {"TEN_TK2",EZInstance.GetTextString(345,false) + "-" + EZInstance.GetTextString(623,true),EZInstance.TextAlignEnum.Width4, null},
                                    
                                    new object[] {"SO_CT",EZInstance.GetTextString(416,true),EZInstance.TextAlignEnum.Width3, null},
                                    new object[] {"SDDN_NB",EZInstance.GetTextString(464,false) + "-" + EZInstance.GetTextString(638,true),EZInstance.TextAlignEnum.LargeMoneyColumn, EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] {"SDCK_NB",EZInstance.GetTextString(464,false) + "-" + EZInstance.GetTextString(639,true),EZInstance.TextAlignEnum.LargeMoneyColumn, EZInstance.TextNumericFormat.LocalAmount}
                                  

            };
            
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {

            // If either date box does not hold a DateTime, the method ends before the base call,
            // so no new data is loaded.
            if (!(dtpNgayCt2.Value is DateTime) || !(dtpNgayCt1.Value is DateTime))
            {
                return;
            }
            // Writes the chosen range back to the shared working dates, which the default
            // constructor reads the next time the form opens.
            EZInstance.StartWorkingDate = (DateTime)dtpNgayCt2.Value;
            EZInstance.EndWorkingDate = (DateTime)dtpNgayCt1.Value;

            // Tab-separated title: from-label, start date, a second label and end date, each date
            // as dd/MM/yyyy.
            DateTimeString = EZInstance.GetReportString(273) + "\t" + string.Format("{0:dd/MM/yyyy}", dtpNgayCt2.Value) + "\t" + 
                             EZInstance.GetReportString(1322) + "\t" + string.Format("{0:dd/MM/yyyy}", dtpNgayCt1.Value);

            NorvaVel.ReportDataAccess readerDT = new NorvaVel.ReportDataAccess();

            // Both dates are passed as the user entered them, and empty voucher or account filters
            // are passed unchanged.
            LocalTable = readerDT.KCT06_Get(EZInstance.Subsidiaries,
                                            dtpNgayCt2.Value, dtpNgayCt1.Value, 
                                            txtMa_Ct.Value, txtSo_Ct1.Value, txtSo_Ct2.Value, 
                                            txtTk.Value,
                                            EZInstance.DefLanguage);


            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {

            StimulReport["parReportTitle"] = DateTimeString;

            // With no account chosen, the account caption is sent as an empty string.
            if (string.IsNullOrEmpty( txtTk.Value.ToString()))
            {
                StimulReport["parLoai"] = "" ;
                return ;

            }

            // The caption reads account label, ": ", the merged display name and the code in
            // brackets.
            StimulReport["parLoai"] = EZInstance.GetReportString(416) + ": " 
                + EZInstance.MergeReportString(txtTen_Tk.Value, txtTk.GetFieldData("ten_tk")) 
                + "   [" + txtTk.Value + "]";

        }
        #endregion
    }
}
