/*
 * Runs a date-ranged report viewer built on FormReportViewer and feeds a Stimulsoft report. The
 * constructor loads the shared EZInstance working dates into the date pickers, and OnMakeReport
 * writes them back before it fetches LocalTable through ReportDataAccess.VCT02HD_Get. That fetch
 * combines the on-screen lookups with a set of advanced-filter fields that start as DBNull and are
 * edited through OnExpression's dialog. OnSendParameters then passes the report one caption string
 * for each filter that has a value. OnDeclare starts from the selected grid row, runs a maker
 * dialog and then a voucher editor, and stores the chosen accounts and description in the NorvaVel
 * buffer as defaults for the next run.
 */
using System;
using System.Data;
using System.Windows.Forms;

using RALNOBEX.Invoices;
using RALNOBEX.PublicClass;
using NorvaVel;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
	public partial class FormVCT02HDViewer : Controls.FormReportViewer
	{
		// Report paramaters
		object Ma_Ct_List = DBNull.Value, So_Ct1 = DBNull.Value, So_Ct2 = DBNull.Value, TTien_Nt1 = DBNull.Value, TTien_Nt2 = DBNull.Value, Ma_Bp = DBNull.Value, Ten_Bp = DBNull.Value;
		/// <summary>
		/// DBNull.Value.ToString() returns an empty string, so OnSendParameters skips the caption
		/// for any of these fields still at its default.
		/// </summary>
		object Ma_NVBH = DBNull.Value, Ten_NVBH = DBNull.Value, Ma_NVGH = DBNull.Value, Ten_NVGH = DBNull.Value, Ma_Hd = DBNull.Value, Ten_Hd = DBNull.Value;
		object Ma_Nh_Dt = DBNull.Value, Ten_Nh_Dt = DBNull.Value, Ma_Km = DBNull.Value, Ten_Km = DBNull.Value, Ma_Nx = DBNull.Value, Ten_Nx = DBNull.Value;
		object Ma_Nh_Vt = DBNull.Value, Ten_Nh_Vt = DBNull.Value, Ten_Nh_Vt_E = DBNull.Value, Tk_No = DBNull.Value, Ten_Tk_No = DBNull.Value, Tk_Co = DBNull.Value, Ten_Tk_Co = DBNull.Value;
		object Dien_Giai = DBNull.Value, Desc_EN = DBNull.Value, Ong_Ba = DBNull.Value;

		/// <summary>
		/// The designer loads initial picker values from resources, and the constructor then
		/// replaces them with the shared working dates.
		/// </summary>
		public FormVCT02HDViewer()
		{
			// Must run first, because it creates the date pickers that the next lines assign.
			InitializeComponent();

			// Default Work Date
			dtTu_Ngay.Value = EZInstance.StartWorkingDate;
			dtDen_Ngay.Value = EZInstance.EndWorkingDate;
		}

		#region Override

		/// <summary>
		/// Transfer language captions for form columns
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// Clearing first keeps repeated calls from adding duplicate language entries.
			DynamicLanguageColumns.Clear();
			// Pairs Ten_Dt with the local language and Ten_DT_E with the foreign one, matching the
			// two caption rows below.
			DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Dt"));
			DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_DT_E"));

			// Each row holds a column name, a caption, a layout code string and a numeric format
			// (null for text). Most captions join two text strings with MLT2BSpace, for example
			// Column_01 joins texts 495 and 284.
			object[][] valueItems =
			{
				new object[] { "Column_00",		EZInstance.GetTextString(496, true), "&R300", null },
				new object[] { "Column_01",		EZInstance.GetTextString(495, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(284, true), "&C400", null },
				new object[] { "Column_02",		EZInstance.GetTextString(495, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(270, true), "&C400", null },
				new object[] { "Column_03",		EZInstance.GetTextString(325, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(644, true), "&C400", null },
				new object[] { "Ten_DT",		EZInstance.GetTextString(325, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(1184, true), "&C400", null },
				new object[] { "Ten_Dt",		EZInstance.GetTextString(345, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(622, true), "&C20", null },
				new object[] { "Ten_DT_E",		EZInstance.GetTextString(345, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(623, true), "&C20", null },
				new object[] { "Column_07",		EZInstance.GetTextString(365, true), "&C400", null },
				new object[] { "Column_08",		EZInstance.GetTextString(340, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(644, true), "&C400", null },
				new object[] { "Column_09",		EZInstance.GetTextString(340, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(334, true), "&C400", null },
				new object[] { "Column_10",		EZInstance.GetTextString(416, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(638, true), "&C400", null },
				new object[] { "Column_11",		EZInstance.GetTextString(416, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(639, true), "&C400", null },
				new object[] { "Column_12",		EZInstance.GetTextString(335, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(1799, true), "&R120",		EZInstance.TextNumericFormat.Quantity },
				new object[] { "Column_13",		EZInstance.GetTextString(335, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(335, true), "&R120",		EZInstance.TextNumericFormat.Quantity },
				new object[] { "Column_14",		EZInstance.GetTextString(403, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(336, true), "&R120",		EZInstance.TextNumericFormat.LocalPrice },
				new object[] { "Column_15",		EZInstance.GetTextString(403, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(337, true), "&R120",		EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "Column_16",		EZInstance.GetTextString(1371, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(336, true), "&R120",		EZInstance.TextNumericFormat.LocalPrice },
				new object[] { "Column_17",		EZInstance.GetTextString(1371, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(337, true), "&R120",		EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "Column_18",		EZInstance.GetTextString(570, true), "&R120",		EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "Column_19",		EZInstance.GetTextString(354, false) + " (1)", "&R120",		EZInstance.TextNumericFormat.Percent },
				new object[] { "Column_20",		EZInstance.GetTextString(354, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(337, true), "&R120",		EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "TTien",			EZInstance.GetTextString(291, true), "&R120",		EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "Column_22",		EZInstance.GetTextString(1372, true), "&R120",		EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "Column_23",		EZInstance.GetTextString(1698, true), "&R120",		EZInstance.TextNumericFormat.IntNumber },
				new object[] { "Column_24",		EZInstance.GetTextString(1920, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(562, true), "&C400", null },
				new object[] { "Column_25",		EZInstance.GetTextString(1920, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(284, true), "&R300", null },
				new object[] { "Column_26",		EZInstance.GetTextString(1920, false) + EZInstance.MLT2BSpace + EZInstance.GetTextString(270, true), "&C400", null },
				new object[] { "Column_27",		EZInstance.GetTextString(271, false) + " (2)", "&C400", null },
				new object[] { "Column_28",		EZInstance.GetTextString(271, false) + " (3)", "&C400", null },
				new object[] { "Column_29",		EZInstance.GetTextString(271, false) + " (4)", "&C400", null }
			};

			// The table is assigned before the base call so that the base implementation sees the
			// current captions.
			LocalColNames = valueItems;
			base.OnGenerateColumns();
		}

		/// <summary>
		/// Generate: Synchronize table - LocalTable
		/// </summary>
		protected override void OnMakeReport()
		{
			// Save work date
			EZInstance.StartWorkingDate = (DateTime)dtTu_Ngay.Value;
			// Unboxing to DateTime throws InvalidCastException if a picker's Value is not a
			// DateTime. Saving both dates here lets the next viewer's constructor start from this
			// range.
			EZInstance.EndWorkingDate = (DateTime)dtDen_Ngay.Value;

			// Date string
			DateTimeString = EZInstance.GetReportString(273) + " " + string.Format(EZInstance.FullDateFormat, dtTu_Ngay.Value) + " " +
							EZInstance.GetReportString(1322) + " " + string.Format(EZInstance.FullDateFormat, dtDen_Ngay.Value);

			// Report data
			ReportDataAccess reportAccess = new ReportDataAccess();
			// Mixes the advanced-filter fields with the current values of the item, warehouse,
			// partner and code lookups, including txMa_Ct, whose designer default is "%". The
			// resulting table replaces LocalTable before the base runs.
			LocalTable = reportAccess.VCT02HD_Get(EZInstance.Subsidiaries, Ma_Ct_List, dtTu_Ngay.Value, dtDen_Ngay.Value, So_Ct1, So_Ct2, TTien_Nt1, TTien_Nt2, Ma_Nh_Dt,
												tiMa_Dt.Value, Dien_Giai, Desc_EN, Ma_Nh_Vt, tiMa_MH.Value, tiMa_Kho.Value, Ma_Bp, Ma_NVBH, Ma_NVGH, Ma_Hd, Ma_Km, Ma_Nx, Tk_No, Tk_Co, Ong_Ba, txMa_Ct.Value, EZInstance.DefLanguage);
			// Let parent do their own thing
			base.OnMakeReport();
		}

		/// <summary>
		/// Send parameters to Report
		/// </summary>
		protected override void OnSendParameters()
		{
			// DateTimeString is built in OnMakeReport, so it reflects the last report that was
			// generated.
			StimulReport["DateTimeString"] = DateTimeString;

			// Each block below follows the same pattern: it sets a parameter only when the code is
			// non-empty, formatted as "label: name (code)". For example, item code A01 produces
			// text 365, then ": ", the merged name, and " (A01)".
			if (!string.IsNullOrEmpty(tiMa_MH.Value.ToString()))
			{
				StimulReport["MitiString"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(txTen_Mat_Hang.Value, tiMa_MH.GetFieldData("Ten_vt")) + " (" + tiMa_MH.Value + ")";
			}
			// Reads from the advanced-filter fields rather than from a control, so it takes its
			// value from the last OnExpression dialog.
			if (!string.IsNullOrEmpty(Ma_Nh_Vt.ToString()))
			{
				StimulReport["MityString"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(Ten_Nh_Vt, Ten_Nh_Vt_E) + " (" + Ma_Nh_Vt + ")";
			}
			if (!string.IsNullOrEmpty(tiMa_Dt.Value.ToString()))
			{
				StimulReport["DtiString"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(txTen_Dt.Value, tiMa_Dt.GetFieldData("Ten_dt")) + " (" + tiMa_Dt.Value + ")";
			}
			if (!string.IsNullOrEmpty(tiMa_Kho.Value.ToString()))
			{
				StimulReport["DgString"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(txTen_Kho.Value, tiMa_Kho.GetFieldData("Ten_kho")) + " (" + tiMa_Kho.Value + ")";
			}
			// The key names are the fixed parameter names the report reads. The department caption
			// goes under Nt_String whatever that key's name suggests.
			if (!string.IsNullOrEmpty(Ma_Bp.ToString()))
			{
				StimulReport["Nt_String"] = EZInstance.GetReportString(323) + ": " + Ten_Bp + " (" + Ma_Bp + ")";
			}
			if (!string.IsNullOrEmpty(Ma_Hd.ToString()))
			{
				StimulReport["Mh_String"] = EZInstance.GetReportString(324) + ": " + Ten_Hd + " (" + Ma_Hd + ")";
			}
			if (!string.IsNullOrEmpty(Ma_NVBH.ToString()))
			{
				// The two staff captions use report strings 2079 and 2080 and go under the
				// Tk1_String and Tk2_String keys.
				StimulReport["Tk1_String"] = EZInstance.GetReportString(2079) + ": " + Ten_NVBH + " (" + Ma_NVBH + ")";
			}
			if (!string.IsNullOrEmpty(Ma_NVGH.ToString()))
			{
				StimulReport["Tk2_String"] = EZInstance.GetReportString(2080) + ": " + Ten_NVGH + " (" + Ma_NVGH + ")";
			}
		}

        /// <summary>
        /// Set Report advanced conditions
        /// </summary>
        protected override void OnExpression()
        {
            // Let parent do their own thing
            base.OnExpression();

            // Uses the shared FormVCT00HDExpress dialog, which is loaded with every
            // advanced-filter field and name shown below.
            FormVCT00HDExpress frm = new FormVCT00HDExpress();

            frm.Ma_Ct_List = Ma_Ct_List;
            frm.So_Ct1 = So_Ct1;
            frm.So_Ct2 = So_Ct2;
            frm.TTien_Nt1 = TTien_Nt1;
            frm.TTien_Nt2 = TTien_Nt2;
            frm.Ma_Bp = Ma_Bp;
            frm.Ten_Bp = Ten_Bp;
            frm.Ma_NVBH = Ma_NVBH;
            frm.Ten_NVBH = Ten_NVBH;
            frm.Ma_NVGH = Ma_NVGH;
            frm.Ten_NVGH = Ten_NVGH;
            frm.Ma_Hd = Ma_Hd;
            frm.Ten_Hd = Ten_Hd;
            frm.Ma_Nh_Dt = Ma_Nh_Dt;
            frm.Ten_Nh_Dt = Ten_Nh_Dt;
            frm.Ma_Km = Ma_Km;
            frm.Ten_Km = Ten_Km;
            frm.Ma_Nx = Ma_Nx;
            frm.Ten_Nx = Ten_Nx;
            frm.Ma_Nh_Vt = Ma_Nh_Vt;
            frm.Ten_Nh_Vt = Ten_Nh_Vt;
            frm.Ten_Nh_Vt_E = Ten_Nh_Vt_E;
            frm.Tk_No = Tk_No;
            frm.Ten_Tk_No = Ten_Tk_No;
            frm.Tk_Co = Tk_Co;
            frm.Ten_Tk_Co = Ten_Tk_Co;
            frm.Dien_Giai = Dien_Giai;
            frm.Desc_EN = Desc_EN;
            frm.Ong_Ba = Ong_Ba;
            // The DialogResult is not checked, so every field is copied back however the dialog
            // closes. Whether Cancel keeps the old values depends on that form.
            frm.ShowDialog();

            // These copies mirror the list above one for one. A new filter field has to be added
            // in both places and in the VCT02HD_Get call.
            Ma_Ct_List = frm.Ma_Ct_List;
            So_Ct1 = frm.So_Ct1;
            So_Ct2 = frm.So_Ct2;
            TTien_Nt1 = frm.TTien_Nt1;
            TTien_Nt2 = frm.TTien_Nt2;
            Ma_Bp = frm.Ma_Bp;
            Ten_Bp = frm.Ten_Bp;
            Ma_NVBH = frm.Ma_NVBH;
            Ten_NVBH = frm.Ten_NVBH;
            Ma_NVGH = frm.Ma_NVGH;
            Ten_NVGH = frm.Ten_NVGH;
            Ma_Hd = frm.Ma_Hd;
            Ten_Hd = frm.Ten_Hd;
            Ma_Nh_Dt = frm.Ma_Nh_Dt;
            Ten_Nh_Dt = frm.Ten_Nh_Dt;
            Ma_Km = frm.Ma_Km;
            Ten_Km = frm.Ten_Km;
            Ma_Nx = frm.Ma_Nx;
            Ten_Nx = frm.Ten_Nx;
            Ma_Nh_Vt = frm.Ma_Nh_Vt;
            Ten_Nh_Vt = frm.Ten_Nh_Vt;
            Ten_Nh_Vt_E = frm.Ten_Nh_Vt_E;
            Tk_No = frm.Tk_No;
            Ten_Tk_No = frm.Ten_Tk_No;
            Tk_Co = frm.Tk_Co;
            Ten_Tk_Co = frm.Ten_Tk_Co;
            Dien_Giai = frm.Dien_Giai;
            Desc_EN = frm.Desc_EN;
            Ong_Ba = frm.Ong_Ba;
        }

        /// <summary>
        /// Declaration
        /// </summary>
        protected override void OnDeclare()
        {
            // Returning here also skips base.OnDeclare when no report has been generated or no row
            // is selected.
            if (LocalTable == null || DataGridBrowser == null || DataGridBrowser.CurrentRow == null || DataGridBrowser.CurrentRow.DataBoundItem == null)
            {
                return;
            }

            FormVCT02HDMaker frmMaker = new FormVCT02HDMaker();
            // Assumes the grid rows are bound through DataRowView. Any other binding makes this
            // cast throw.
            DataRow drow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

            frmMaker.Is_Ma_Dt = drow["Ma_Dt"];
            frmMaker.Is_Ten_Dt = drow["Ten_Dt"];
            // The account and description defaults come from buffer keys that are written back
            // after the editor runs, so the values used last time are offered again.
            frmMaker.Is_Tk_No = NorvaVel.NorvaVel.GetBuffer("Tk_NOrder");
            frmMaker.Is_Tk_Co = NorvaVel.NorvaVel.GetBuffer("Tk_COrder");
            frmMaker.Is_Dien_Giai = NorvaVel.NorvaVel.GetBuffer("Dien_GiaiOrder");
            frmMaker.ShowDialog();

            // Everything below runs only when the maker dialog reports acceptance. Otherwise
            // control falls straight through to base.OnDeclare.
            if (frmMaker.Ib_Accepted)
            {
                object So_Tien = drow["TTien"];
                // A row with no amount or a zero amount returns early and skips the editor, the
                // buffer save and base.OnDeclare. The unboxing cast requires TTien to hold a
                // decimal.
                if (So_Tien == DBNull.Value || (decimal)So_Tien == 0)
                {
                    return;
                }
                // Opens a "CTKT" voucher editor dated at the end of the range, filled from the
                // maker's partner, address, description and accounts, with the row's TTien as the
                // amount.
                FormCTKTEditor frmEditor = new FormCTKTEditor("CTKT", dtDen_Ngay.Value, frmMaker.Is_Ma_Dt, frmMaker.Is_Ten_Dt, frmMaker.Is_Dia_Chi, frmMaker.Is_Dien_Giai, frmMaker.Is_Tk_No, frmMaker.Is_Tk_Co, So_Tien);
                frmEditor.ShowDialog();

                // These buffer writes happen after the editor closes whatever its outcome.
                // ToString() needs the maker's values to be non-null.
                NorvaVel.NorvaVel.SetBuffer("Tk_NOrder", frmMaker.Is_Tk_No.ToString());
                NorvaVel.NorvaVel.SetBuffer("Tk_COrder", frmMaker.Is_Tk_Co.ToString());
                NorvaVel.NorvaVel.SetBuffer("Dien_GiaiOrder", frmMaker.Is_Dien_Giai.ToString());
            }
            // Let parent do their own thing
            base.OnDeclare();
        }
        #endregion
    }
}
