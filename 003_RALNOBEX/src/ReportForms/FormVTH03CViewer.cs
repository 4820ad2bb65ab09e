/*
 * Builds a voucher report over a date range, filtered by three lookup boxes, a voucher-code list
 * box and a wider set of filters that live in fields and are edited in a separate dialog.
 * OnExpression fills those fields from the dialog. OnMakeReport stores the date range as the
 * shared working range, formats the range text and fetches the table from the data access call.
 * OnSendParameters later writes that text and the chosen filters into the report variables.
 * OnGenerateColumns defines the grid columns, and OnShowDetail opens a detail viewer for the
 * selected row, carrying the same filters along.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
	public partial class FormVTH03CViewer : Controls.FormReportViewer
	{
		/// <summary>
		/// These filters are edited only through the dialog in OnExpression and each starts as
		/// DBNull. Until the dialog is used, they reach the data call and the detail viewer as
		/// DBNull, and OnSendParameters skips their report lines because DBNull prints as an empty
		/// string. The Ten_ fields hold display names that go to the report header and the detail
		/// viewer, never to the data call.
		/// </summary>
		private object Ma_Ct_List = DBNull.Value;
		private object So_Ct1 = DBNull.Value;
		private object So_Ct2 = DBNull.Value;
		private object TTien_Nt1 = DBNull.Value;
		private object TTien_Nt2 = DBNull.Value;
		private object Ma_Bp = DBNull.Value;
		private object Ten_Bp = DBNull.Value;
		private object Ma_NVBH = DBNull.Value;
		private object Ten_NVBH = DBNull.Value;
		private object Ma_NVGH = DBNull.Value;
		private object Ten_NVGH = DBNull.Value;
		private object Ma_Hd = DBNull.Value;
		private object Ten_Hd = DBNull.Value;
		private object Ma_Nh_Dt = DBNull.Value;
		private object Ten_Nh_Dt = DBNull.Value;
		private object Ma_Km = DBNull.Value;
		private object Ten_Km = DBNull.Value;
		private object Ma_Nx = DBNull.Value;
		private object Ten_Nx = DBNull.Value;

		public FormVTH03CViewer()
		{
			InitializeComponent();
			// Each new viewer opens on the shared working range. OnMakeReport overwrites that
			// range, so the last range reported becomes the default here.
			TxtTuNgay.Value = EZInstance.StartWorkingDate;
			TxtDenNgay.Value = EZInstance.EndWorkingDate;
		}

        //==================================================================
        //[+] ACTIVE DESIGN
        //==================================================================
        protected override void OnGenerateColumns()
        {

            // Each row gives a data column name, a header whose text strings are joined by line
            // breaks into stacked lines, a one-character code, a numeric format or null, a false
            // flag and a width.
            object[][] LocalColNames = {
                new object[] { "Col1", EZInstance.GetTextString(340, false) + "\r\n" + EZInstance.GetTextString(644, true), "0", null, false, 80 },
                new object[] { "MA_CT", EZInstance.GetTextString(340, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(622, true), "1", null, false, 250 },
                new object[] { "MA_CT_EN", EZInstance.GetTextString(340, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(623, true), "1", null, false, 250 },
                new object[] { "SO_CT", EZInstance.GetTextString(340, false) + "\r\n" + EZInstance.GetTextString(334, true), "0", null, false, 40 },
                new object[] { "MA_VT", EZInstance.GetTextString(335, true), "2", EZInstance.TextNumericFormat.Quantity, false, 90 },
                new object[] { "TTIEN", EZInstance.GetTextString(1371, true), "2", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                new object[] { "TTIEN_NT", EZInstance.GetTextString(570, true), "2", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                new object[] { "DEV_PARTNO", EZInstance.GetTextString(354, true), "2", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                new object[] { "ORDER_NUMBER", EZInstance.GetTextString(403, true), "2", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                new object[] { "ATTRIBUTE10", EZInstance.GetTextString(1372, true), "2", EZInstance.TextNumericFormat.LocalAmount, false, 110 }
            };

            // Clearing first leaves exactly these two entries after every call. MA_CT serves the
            // local interface language and MA_CT_EN the foreign one.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "MA_CT"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "MA_CT_EN"));

            // The local array shadows the field of the same name, so this. is needed to store it.
            // It is set before the base call runs.
            this.LocalColNames = LocalColNames;
            base.OnGenerateColumns();
        }

        //==================================================================
        //[+] ACTIVE DESIGN
        //==================================================================
        protected override void OnMakeReport()
		{
			// The chosen range becomes the shared working range for later screens. An empty date
			// box makes no report.
			if (!(TxtTuNgay.Value is DateTime) || !(TxtDenNgay.Value is DateTime))
				return;
			EZInstance.StartWorkingDate = (DateTime)TxtTuNgay.Value;
			EZInstance.EndWorkingDate = (DateTime)TxtDenNgay.Value;
            
            // The header reads report string 273, the start date as day/month/four-digit year,
            // report string 1322, then the end date, all joined with " : ". OnSendParameters reads
            // this field, so it shows the range of the last run even if the boxes have changed
            // since.
            DateTimeString = EZInstance.GetReportString(273) + " : " + string.Format("{0:dd/MM/yyyy}", TxtTuNgay.Value) + " : " + EZInstance.GetReportString(1322) + " : " + string.Format("{0:dd/MM/yyyy}", TxtDenNgay.Value);

            NorvaVel.ReportDataAccess DataAccess = new NorvaVel.ReportDataAccess();
            // The voucher-code list goes in twice: once as Ma_Ct_List from the dialog and once as
            // the lookup box value. Likewise, the Bp, KM and Nx box values are passed beside the
            // dialog's Ma_Bp, Ma_Km and Ma_Nx fields. The result replaces LocalTable before
            // base.OnMakeReport runs.
            LocalTable = DataAccess.VTH03C_Get(EZInstance.Subsidiaries, Ma_Ct_List, TxtTuNgay.Value, TxtDenNgay.Value, So_Ct1, So_Ct2, TTien_Nt1, TTien_Nt2, Ma_Nh_Dt, TxtMaBp_Find.Value, TxtMaKM_Find.Value, TxtMaNx_Find.Value, TxtMaCtList_Find.Value, Ma_Bp, Ma_NVBH, Ma_NVGH, Ma_Hd, Ma_Km, Ma_Nx, EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        //==================================================================
        //[+] ACTIVE DESIGN
        //==================================================================
        protected override void OnShowDetail()
		{
            // The grid is bound through a DataView, so the DataRow is reached via its DataRowView.
            DataRow CurrentRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object Ozc_Id = DBNull.Value;
            object So_Ctu_Name = DBNull.Value;
            object So_Ctu = DBNull.Value;
            object Ma_Num = DBNull.Value;

            // Rows with an empty Col1 open nothing.
            if (String.IsNullOrEmpty(CurrentRow["Col1"].ToString())) return;

            // MA_LANG decides which columns hold which values. With "0", Col1 is the voucher
            // number, MA_CT the code and ATTRIBUTE4 the identifier.
            if (CurrentRow["MA_LANG"].ToString() == "0")
            {
                So_Ctu = CurrentRow["Col1"];
                Ma_Num = CurrentRow["MA_CT"];
                Ozc_Id = CurrentRow["ATTRIBUTE4"];
            }
            else
            {
                // Here Col1 is the identifier, ATTRIBUTE13 the number and MA_CT the name. Ma_Num
                // stays DBNull, whose ToString gives an empty string, so the viewer receives ""
                // for it.
                So_Ctu = CurrentRow["ATTRIBUTE13"];
                Ozc_Id = CurrentRow["Col1"];
                So_Ctu_Name = CurrentRow["MA_CT"];
            }
            
            // The detail viewer gets the current filters. For each lookup box, both the code box
            // and its display box are passed. Show does not block, so several viewers can be open
            // at once.
            FormVCT01HDViewer ReportInstance = new FormVCT01HDViewer(TxtTuNgay.Value, TxtDenNgay.Value, So_Ct1, So_Ct2, TTien_Nt1, TTien_Nt2, Ma_Nh_Dt, Ten_Nh_Dt, TxtMaBp_Find.Value, TxtMaBp.Value, TxtMaNx_Find.Value, TxtMaNx.Value, TxtMaKM_Find.Value, TxtMaKM.Value, Ozc_Id, So_Ctu_Name, So_Ctu, Ma_Num.ToString().Trim(), Ma_NVBH, Ten_NVBH, Ma_NVGH, Ten_NVGH, Ma_Hd, Ten_Hd, Ma_Km, Ten_Km, Ma_Nx, Ten_Nx, CurrencyIndex);
            ReportInstance.TitleText = EZInstance.GetTextString(1423);
            ReportInstance.ReportTitle = EZInstance.GetReportString(1423);
            ReportInstance.ReportFile = "ZZRP00270.mrt";
            ReportInstance.Show();
        }

        //==================================================================
        //[+] ACTIVE DESIGN
        //==================================================================
        protected override void OnSendParameters()
        {

            // Each later line writes its variable only when its code is not empty. EZParam1 and
            // EZParam2 combine a label, the merged display text and a line break before the code.
            StimulReport["ZZRP_DATE_RANGE"] = DateTimeString;
            if (!String.IsNullOrEmpty(TxtMaKM_Find.Value.ToString())) StimulReport["EZParam1"] = EZInstance.GetReportString(365) + " : " + EZInstance.MergeReportString(TxtMaKM.Value, TxtMaKM_Find.GetFieldData("TEN_KM")) + Environment.NewLine + TxtMaKM_Find.Value;
            if (!String.IsNullOrEmpty(TxtMaBp_Find.Value.ToString())) StimulReport["EZParam2"] = EZInstance.GetReportString(325) + " : " + EZInstance.MergeReportString(TxtMaBp.Value, TxtMaBp_Find.GetFieldData("TEN_NX")) + Environment.NewLine + TxtMaBp_Find.Value;
            // An unset dialog field is DBNull, which gives an empty string here, so it adds no
            // line.
            if (!String.IsNullOrEmpty(Ma_Bp.ToString())) StimulReport["EZParam3"] = EZInstance.GetReportString(323) + " : " + Ten_Bp + Environment.NewLine + Ma_Bp;
            if (!String.IsNullOrEmpty(Ma_Hd.ToString())) StimulReport["EZParam4"] = EZInstance.GetReportString(324) + " : " + Ten_Hd + Environment.NewLine + Ma_Hd;
            if (!String.IsNullOrEmpty(Ma_NVBH.ToString())) StimulReport["EZParam5"] = EZInstance.GetReportString(2079) + " : " + Ten_NVBH + Environment.NewLine + Ma_NVBH;
            if (!String.IsNullOrEmpty(Ma_NVGH.ToString())) StimulReport["EZParam6"] = EZInstance.GetReportString(2080) + " : " + Ten_NVGH + Environment.NewLine + Ma_NVGH;
        }

		//==================================================================
		//[+] ACTIVE DESIGN
		//==================================================================
		protected override void OnExpression()
		{
			base.OnExpression();

            // The dialog is prefilled with the current filter values and shown modally. After it
            // closes, every field is copied back from its properties however it was closed, and
            // the new values take effect on the next OnMakeReport.
            FormVTH03Express FormInstance = new FormVTH03Express();
            FormInstance.Ma_Ct_List = Ma_Ct_List;
            FormInstance.VoucherNumber1 = So_Ct1;
            FormInstance.VoucherNumber2 = So_Ct2;
            FormInstance.TTien_Nt1 = TTien_Nt1;
            FormInstance.TTien_Nt2 = TTien_Nt2;
            FormInstance.DepartmentCode = Ma_Bp;
            FormInstance.DepartmentName = Ten_Bp;
            FormInstance.SalespersonCode = Ma_NVBH;
            FormInstance.SalespersonName = Ten_NVBH;
            FormInstance.DeliveryPersonCode = Ma_NVGH;
            FormInstance.DeliveryPersonName = Ten_NVGH;
            FormInstance.InvoiceCode = Ma_Hd;
            FormInstance.InvoiceName = Ten_Hd;
            FormInstance.PartnerCode = Ma_Nh_Dt;
            FormInstance.PartnerName = Ten_Nh_Dt;
            FormInstance.PromotionCode = Ma_Km;
            FormInstance.PromotionName = Ten_Km;
            FormInstance.WarehouseCode = Ma_Nx;
            FormInstance.WarehouseName = Ten_Nx;
            FormInstance.ShowDialog();

            Ma_Ct_List = FormInstance.Ma_Ct_List;
            So_Ct1 = FormInstance.VoucherNumber1;
            So_Ct2 = FormInstance.VoucherNumber2;
            TTien_Nt1 = FormInstance.TTien_Nt1;
            TTien_Nt2 = FormInstance.TTien_Nt2;
            Ma_Bp = FormInstance.DepartmentCode;
            Ten_Bp = FormInstance.DepartmentName;
            Ma_NVBH = FormInstance.SalespersonCode;
            Ten_NVBH = FormInstance.SalespersonName;
            Ma_NVGH = FormInstance.DeliveryPersonCode;
            Ten_NVGH = FormInstance.DeliveryPersonName;
            Ma_Hd = FormInstance.InvoiceCode;
            Ten_Hd = FormInstance.InvoiceName;
            Ma_Nh_Dt = FormInstance.PartnerCode;
            Ten_Nh_Dt = FormInstance.PartnerName;
            Ma_Km = FormInstance.PromotionCode;
            Ten_Km = FormInstance.PromotionName;
            Ma_Nx = FormInstance.WarehouseCode;
            Ten_Nx = FormInstance.WarehouseName;
        }
	}
}
