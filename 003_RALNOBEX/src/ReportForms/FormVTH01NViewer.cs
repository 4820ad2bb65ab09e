/*
 * A Windows Forms report viewer that builds a summary grid from working-date bounds and a set of
 * filters. The filters live in form fields that the OnExpression dialog edits. OnMakeReport saves
 * the date range back to EZInstance and loads LocalTable through ReportDataAccess.VTH01N_Get.
 * OnSendParameters turns the date range and any chosen search values into report title parameters.
 * OnShowDetail opens FormVCT01NViewer for the selected row, handing over the same filters so the
 * detail report uses the same criteria.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using EZAPP.PublicClass;

namespace RALNOBEX.ReportForms
{
    public partial class FormVTH01NViewer : FormReportViewer
    {
        public FormVTH01NViewer()
        {
            InitializeComponent();
            // TextControl2 holds the start date and TextControl1 the end date; both start from the
            // shared working period, so the form opens on the last range the user chose.
            this.TextControl2.Value = EZInstance.StartWorkingDate;
            this.TextControl1.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // The list is cleared first because this override can run more than once, and each run
            // would otherwise add both fields again.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ma_Ct"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ma_GD"));
            // Each row gives the column name, the header built from text resources, the width as a
            // string, and a numeric format or null for text columns; base.OnGenerateColumns below
            // reads this array, so it must be filled before that call.
            LocalColNames = new object[][]
			{
				new object[]{"Ma_Ct", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(644, true), "100", null},
				new object[]{"Ma_Ct", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622, true), "100", null},
				new object[]{"Ma_GD", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(623, true), "100", null},
				new object[]{"TDien_Giai", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true), "100", null},
				new object[]{"So_Luong", EZInstance.GetTextString(335, true), "140", EZInstance.TextNumericFormat.Quantity},
				new object[]{"Ps_No", EZInstance.GetTextString(337, false) + " " + EZInstance.GetTextString(377, true), "140", EZInstance.TextNumericFormat.LocalAmount},
				new object[]{"Ps_Co", EZInstance.GetTextString(337, false) + " " + EZInstance.GetTextString(423, true), "140", EZInstance.TextNumericFormat.LocalAmount},
				new object[]{"Con_No", EZInstance.GetTextString(337, false) + " " + EZInstance.GetTextString(424, true), "140", EZInstance.TextNumericFormat.LocalAmount}
			};
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Writing the dates back to EZInstance makes the next viewer open with this range; the
            // casts expect both controls to hold DateTime values.
            EZInstance.StartWorkingDate = ((DateTime)(TextControl2.Value));
            EZInstance.EndWorkingDate = ((DateTime)(TextControl1.Value));
            // The label puts two report strings between the start and end dates, each date shown
            // as day/month/year.
            DateTimeString = EZInstance.GetReportString(273) + " - " + string.Format("{0:dd/MM/yyyy}", TextControl2.Value) + " - " + EZInstance.GetReportString(1322) + " - " + string.Format("{0:dd/MM/yyyy}", TextControl1.Value);
            ReportDataAccess dataAccess = new ReportDataAccess();
            // The arguments are positional and must follow VTH01N_Get's parameter order; any
            // filter the dialog never set is passed as DBNull.Value.
            LocalTable = dataAccess.VTH01N_Get(EZInstance.Subsidiaries, Ma_Ct_List, TextControl2.Value, TextControl1.Value, So_Ct1, So_Ct2, TTien_Nt1, TTien_Nt2, Ma_Nh_Dt, TextSearch4.Value, Ma_Nh_Vt, TextSearch3.Value, TextSearch5.Value, Ma_Bp, Ma_Sp, Ma_Hd, Ma_Km, Ma_Nx, TextOption1.Value, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString is filled in OnMakeReport, so it is only current after a report has
            // been made.
            StimulReport["p_DateTimeString"] = this.DateTimeString;
            if (!String.IsNullOrEmpty(TextSearch3.Value.ToString()))
            {
                StimulReport["p_TieuDeNhomKhach"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(TextControl5.Value, TextSearch3.GetFieldData("Ten_Ql_Kh")) + " (" + TextSearch3.Value + ")";
            }

            // Ma_Nh_Vt starts as DBNull.Value, whose ToString is empty, so the item-group title is
            // only set once the dialog supplies a code.
            if (!String.IsNullOrEmpty(Ma_Nh_Vt.ToString()))
            {
                StimulReport["p_TieuDeNhomVatTu"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(Ten_Nh_Vt, Ten_Nh_Vt_E) + " (" + Ma_Nh_Vt + ")";
            }

            if (!String.IsNullOrEmpty(TextSearch4.Value.ToString()))
            {
                StimulReport["p_TieuDeVatTu"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(TextControl3.Value, TextSearch4.GetFieldData("Ten_Vt")) + " (" + TextSearch4.Value + ")";
            }

            if (!String.IsNullOrEmpty(TextSearch5.Value.ToString()))
            {
                // This block writes the same p_TieuDeNhomVatTu key as the item-group block above,
                // so a non-empty TextSearch5 replaces that title.
                StimulReport["p_TieuDeNhomVatTu"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(TextControl13.Value, TextSearch5.GetFieldData("Ma_GD")) + " (" + TextSearch5.Value + ")";
            }
        }

        protected override void OnShowDetail()
        {
            // The grid is bound to a DataView, so the current row's bound item is a DataRowView
            // whose Row gives the columns by name.
            DataRow dataRow = ((DataRowView)(DataGridBrowser.CurrentRow.DataBoundItem)).Row;
            object Ma_Ct2 = dataRow["Ma_Ct"];
            object NhomVatTu = dataRow["Ma_Ct"];
            // Rows whose Ma_Ct is empty or DBNull give an empty string here and open no detail.
            if (String.IsNullOrEmpty(Ma_Ct2.ToString()))
            {
                return;
            }
            //Open Detail Report
            FormVCT01NViewer vct01NViewer = new FormVCT01NViewer(TextControl2.Value, TextControl1.Value, So_Ct1, So_Ct2, TTien_Nt1, TTien_Nt2, Ma_Nh_Dt, Ten_Nh_Dt, TextSearch4.Value, TextControl3.Value, Ma_Nh_Vt, Ten_Nh_Vt, Ten_Nh_Vt_E, TextSearch3.Value, TextControl5.Value, Ma_Ct2, NhomVatTu.ToString().Trim(), Ma_Bp, Ten_Bp, Ma_Hd, Ten_Hd, Ma_Km, Ten_Km, Ma_Sp, Ten_Sp, Ma_Nx, Ten_Nx, TextOption1.Value, CurrencyIndex);
            vct01NViewer.TitleText = EZInstance.GetTextString(1424);
            vct01NViewer.ReportTitle = EZInstance.GetReportString(1424);
            // The report path is relative, and the viewer loads it as given.
            vct01NViewer.ReportFile = "\\Report method\\Viewer\\POST\\VCT01NViewer.mrt";
            vct01NViewer.Show();
        }

        protected override void OnExpression()
        {
            base.OnExpression();
            // Each filter field is copied into the dialog so it opens with the current choices.
            FormVTH01NExpress formVTH01NExpress = new FormVTH01NExpress();
            formVTH01NExpress.Ma_Ct_List = Ma_Ct_List;
            formVTH01NExpress.So_Ct1 = So_Ct1;
            formVTH01NExpress.So_Ct2 = So_Ct2;
            formVTH01NExpress.TTien_Nt1 = TTien_Nt1;
            formVTH01NExpress.TTien_Nt2 = TTien_Nt2;
            formVTH01NExpress.Ma_Bp = Ma_Bp;
            formVTH01NExpress.Ten_Bp = Ten_Bp;
            formVTH01NExpress.Ma_Hd = Ma_Hd;
            formVTH01NExpress.Ten_Hd = Ten_Hd;
            formVTH01NExpress.Ma_Nh_Dt = Ma_Nh_Dt;
            formVTH01NExpress.Ten_Nh_Dt = Ten_Nh_Dt;
            formVTH01NExpress.Ma_Sp = Ma_Sp;
            formVTH01NExpress.Ten_Sp = Ten_Sp;
            formVTH01NExpress.Ma_Km = Ma_Km;
            formVTH01NExpress.Ten_Km = Ten_Km;
            formVTH01NExpress.Ma_Nx = Ma_Nx;
            formVTH01NExpress.Ten_Nx = Ten_Nx;
            formVTH01NExpress.Ma_Nh_Vt = Ma_Nh_Vt;
            formVTH01NExpress.Ten_Nh_Vt = Ten_Nh_Vt;
            formVTH01NExpress.Ten_Nh_Vt_E = Ten_Nh_Vt_E;
            formVTH01NExpress.ShowDialog();

            // Every field is copied back whatever way the dialog closed, so the form keeps
            // whatever values the dialog's properties hold at that point.
            Ma_Ct_List = formVTH01NExpress.Ma_Ct_List;
            So_Ct1 = formVTH01NExpress.So_Ct1;
            So_Ct2 = formVTH01NExpress.So_Ct2;
            TTien_Nt1 = formVTH01NExpress.TTien_Nt1;
            TTien_Nt2 = formVTH01NExpress.TTien_Nt2;
            Ma_Bp = formVTH01NExpress.Ma_Bp;
            Ten_Bp = formVTH01NExpress.Ten_Bp;
            Ma_Hd = formVTH01NExpress.Ma_Hd;
            Ten_Hd = formVTH01NExpress.Ten_Hd;
            Ma_Nh_Dt = formVTH01NExpress.Ma_Nh_Dt;
            Ten_Nh_Dt = formVTH01NExpress.Ten_Nh_Dt;
            Ma_Sp = formVTH01NExpress.Ma_Sp;
            Ten_Sp = formVTH01NExpress.Ten_Sp;
            Ma_Km = formVTH01NExpress.Ma_Km;
            Ten_Km = formVTH01NExpress.Ten_Km;
            Ma_Nx = formVTH01NExpress.Ma_Nx;
            Ten_Nx = formVTH01NExpress.Ten_Nx;
            Ma_Nh_Vt = formVTH01NExpress.Ma_Nh_Vt;
            Ten_Nh_Vt = formVTH01NExpress.Ten_Nh_Vt;
            Ten_Nh_Vt_E = formVTH01NExpress.Ten_Nh_Vt_E;
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released here, and only on an explicit Dispose; the base
            // class then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Khai báo biến và thuộc tính"

        /// <summary>
        /// These fields hold the filter state shared by OnMakeReport, OnSendParameters,
        /// OnShowDetail and OnExpression; DBNull.Value means no filter has been set and is passed
        /// on to the data access and detail viewer as is.
        /// </summary>
        object Ma_Ct_List = DBNull.Value, //1
       So_Ct1 = DBNull.Value,//2
       So_Ct2 = DBNull.Value,//3
       TTien_Nt1 = DBNull.Value,//4
       TTien_Nt2 = DBNull.Value,//5
       Ma_Bp = DBNull.Value,//6
       Ten_Bp = DBNull.Value,//7
       Ma_Km = DBNull.Value,//8
       Ten_Km = DBNull.Value,//9
       Ma_Nh_Dt = DBNull.Value,//10
       Ten_Nh_Dt = DBNull.Value,//11
       Ma_Nh_Vt = DBNull.Value,//12
       Ten_Nh_Vt = DBNull.Value,//13
       Ten_Nh_Vt_E = DBNull.Value,//14
       Ma_Hd = DBNull.Value,//15
       Ten_Hd = DBNull.Value,//16
       Ma_Sp = DBNull.Value,//17
       Ten_Sp = DBNull.Value,//18
       Ma_Nx = DBNull.Value,//19
       Ten_Nx = DBNull.Value;//20

        #endregion "Khai báo biến và thuộc tính"
    }
}
