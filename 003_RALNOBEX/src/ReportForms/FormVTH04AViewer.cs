/*
 * Shows a report filtered by a date range, three lookup codes on the panel and a set of extra
 * filter values kept as fields. The constructor seeds the dates from the EZInstance working dates.
 * OnExpression edits the extra filters through a FormVTH04Express dialog. OnMakeReport checks the
 * dates, builds DateTimeString, fills LocalTable from VTH04A_Get and then calls the base.
 * OnSendParameters, which needs the DateTimeString from OnMakeReport, passes the date line and one
 * header line for each code that is not empty to StimulReport.
 */
using System;
using System.Windows.Forms;
using static RALNOBEX.PublicClass;

namespace RALNOBEX.ReportForms
{
    public partial class FormVTH04AViewer : Controls.FormReportViewer
    {
        /// <summary>
        /// Each filter starts as DBNull.Value and goes unchanged into VTH04A_Get until OnExpression
        /// replaces it; the Ten_* values are not sent to the query and only pass to and from the
        /// dialog.
        /// </summary>
        Object Ma_Ct_List = DBNull.Value,
                So_Ct1 = DBNull.Value,
                So_Ct2 = DBNull.Value,
                TTien_Nt1 = DBNull.Value,
                TTien_Nt2 = DBNull.Value,
                Ma_Bp = DBNull.Value,
                Ten_Bp = DBNull.Value,
                Ma_Hd = DBNull.Value,
                Ten_Hd = DBNull.Value,
                Ma_Sp = DBNull.Value,
                Ten_Sp = DBNull.Value,
                Ma_Km = DBNull.Value,
                Ten_Km = DBNull.Value,
                Ma_Nx = DBNull.Value,
                Ten_Nx = DBNull.Value,
                Tk_No = DBNull.Value,
                Ten_Tk_No = DBNull.Value,
                Tk_Co = DBNull.Value,
                Ten_Tk_Co = DBNull.Value,
                Dien_Giai = DBNull.Value,
                Desc_EN = DBNull.Value,
                Ong_Ba = DBNull.Value;

        public FormVTH04AViewer()
        {
            // InitializeComponent must run first, because it creates the date controls set on the
            // next lines.
            InitializeComponent();
            // OnMakeReport writes these same two EZInstance values back from the date controls.
            dtpStart_Date.Value = EZInstance.StartWorkingDate;
            dtpEnd_Date.Value = EZInstance.EndWorkingDate;
        }

        // Tao ten cot tieng Viet va Anh
        protected override void OnGenerateColumns()
        {
            // Vi tri 0: Giai thich ten tieng Viet 
            // Vi tri 1: Giai thich ten tieng Chuyen doi
            DynamicLanguageColumns.Clear();
            // The field names "A" and "B" are the keys of the second and third rows of cols, so
            // those columns carry the local-language and foreign-language text.
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "A"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "B"));
            // Cac hang:
            //0 - Vi tri cot trong csdl
            //1 - Ten cot [bat buoc]
            //2 - Kich cu canh le [bat buoc]
            //3 - Loai Format Number [Neu cot la so, de trong: Mac dinh: sys.NumberField], 
            object[][] cols = { new object[] { "ma_ct", EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(644, true), "75", null },
                                new object[] { "A", EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(1184, false) + "\n" + EZInstance.GetTextString(622, true), "150", null },
                                new object[] { "B", EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(1184, false) + "\n" + EZInstance.GetTextString(623, true), "150", null },
                                new object[] { "so_ct", EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(334, true), "100", null },
                                new object[] { "ttien_nt", EZInstance.GetTextString(335, true), "100", EZInstance.TextNumericFormat.Quantity },
                                new object[] { "ttien", EZInstance.GetTextString(337, true), "100", EZInstance.TextNumericFormat.LocalAmount }
                              };
            //Gan ten cot
            LocalColNames = cols;
            //Goi ham sinh cot
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // If either date is not a DateTime, the method returns before saving the working
            // dates, running the query or calling base.OnMakeReport.
            if (!(dtpStart_Date.Value is DateTime) || !(dtpEnd_Date.Value is DateTime))
                return;
            // Dinh dang ngay chung tu
            EZInstance.StartWorkingDate = (DateTime)dtpStart_Date.Value;
            EZInstance.EndWorkingDate = (DateTime)dtpEnd_Date.Value;

            // Tab-separated line of four parts: report string 273, the start date in short date
            // format ("{0:d}"), report string 1322 and the end date.
            DateTimeString = EZInstance.GetReportString(273) + "\t" + string.Format("{0:d}", dtpStart_Date.Value) + "\t"
                + EZInstance.GetReportString(1322) + "\t" + string.Format("{0:d}", dtpEnd_Date.Value);
            
            //Tao doi tuong truy van
            NorvaVel.ReportDataAccess ACC = new NorvaVel.ReportDataAccess();
            // Tra ve bang ket qua
            LocalTable = ACC.VTH04A_Get(EZInstance.Subsidiaries, Ma_Ct_List, dtpStart_Date.Value, dtpEnd_Date.Value,
                So_Ct1, So_Ct2, TTien_Nt1, TTien_Nt2, ma_kho.Value, Dien_Giai, Desc_EN, ma_dvcs.Value, ma_rule.Value, ma_gd.Value,
                Ma_Bp, Ma_Sp, Ma_Hd, Ma_Km, Ma_Nx, Tk_No, Tk_Co, Ong_Ba, EZInstance.DefLanguage);
            // The base is called only after LocalTable holds the new query result.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["txtDateTime"] = DateTimeString;
            // Each header parameter is set only when its code is not empty; the text is a label, a
            // tab, the merged name, a line break and then the code. txtKho takes ma_rule's data
            // and txtRule takes ma_gd's, as written.
            if (!string.IsNullOrEmpty(ma_rule.Value.ToString()))
                StimulReport["txtKho"] = EZInstance.GetReportString(365) + "\t" + EZInstance.MergeReportString(ma_rule_ten.Value, ma_rule.GetFieldData("ten_kho")) + "\n" + ma_rule.Value;
            if (!string.IsNullOrEmpty(ma_dvcs.Value.ToString()))
                StimulReport["txtDVCS"] = EZInstance.GetReportString(426) + "\t" + EZInstance.MergeReportString(ma_dvcs_ten.Value, ma_dvcs.GetFieldData("ten_dvcs")) + "\n" + ma_dvcs.Value;
            if (!string.IsNullOrEmpty(ma_gd.Value.ToString()))
                StimulReport["txtRule"] = EZInstance.GetReportString(340) + "\t" + EZInstance.MergeReportString(ma_gd_ten.Value, ma_gd.GetFieldData("ten_rule")) + "\n" + ma_gd.Value;
        }

        // Cau hinh bien truoc
        protected override void OnExpression()
        {
            // The base runs first; the dialog below then starts from the values currently held in
            // the fields.
            base.OnExpression();
            //FormVTH04Express cho phep nguoi dung cau hinh bien truoc
            FormVTH04Express f = new FormVTH04Express();
            // All 22 values are copied into the dialog so that it opens with the filters used
            // last.
            f.Ma_Ct_List = Ma_Ct_List;
            f.So_Ct1 = So_Ct1;
            f.So_Ct2 = So_Ct2;
            f.TTien_Nt1 = TTien_Nt1;
            f.TTien_Nt2 = TTien_Nt2;
            f.Ma_Bp = Ma_Bp;
            f.Ten_Bp = Ten_Bp;
            f.Ma_Hd = Ma_Hd;
            f.Ten_Hd = Ten_Hd;
            f.Ma_Sp = Ma_Sp;
            f.Ten_Sp = Ten_Sp;
            f.Ma_Km = Ma_Km;
            f.Ten_Km = Ten_Km;
            f.Ma_Nx = Ma_Nx;
            f.Ten_Nx = Ten_Nx;
            f.Tk_No = Tk_No;
            f.Ten_Tk_No = Ten_Tk_No;
            f.Tk_Co = Tk_Co;
            f.Ten_Tk_Co = Ten_Tk_Co;
            f.Dien_Giai = Dien_Giai;
            f.Desc_EN = Desc_EN;
            f.Ong_Ba = Ong_Ba;
            // The DialogResult is not checked, so whatever the dialog holds when it closes is
            // copied back below.
            f.ShowDialog();
            // These values are what the next OnMakeReport call passes to VTH04A_Get.
            Ma_Ct_List = f.Ma_Ct_List;
            So_Ct1 = f.So_Ct1;
            So_Ct2 = f.So_Ct2;
            TTien_Nt1 = f.TTien_Nt1;
            TTien_Nt2 = f.TTien_Nt2;
            Ma_Bp = f.Ma_Bp;
            Ten_Bp = f.Ten_Bp;
            Ma_Hd = f.Ma_Hd;
            Ten_Hd = f.Ten_Hd;
            Ma_Sp = f.Ma_Sp;
            Ten_Sp = f.Ten_Sp;
            Ma_Km = f.Ma_Km;
            Ten_Km = f.Ten_Km;
            Ma_Nx = f.Ma_Nx;
            Ten_Nx = f.Ten_Nx;
            Tk_No = f.Tk_No;
            Ten_Tk_No = f.Ten_Tk_No;
            Tk_Co = f.Tk_Co;
            Ten_Tk_Co = f.Ten_Tk_Co;
            Dien_Giai = f.Dien_Giai;
            Desc_EN = f.Desc_EN;
            Ong_Ba = f.Ong_Ba;
        }

        protected override void Dispose(bool disposing)
        {
            // components starts as null in the designer part and is disposed only when something
            // has set it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
