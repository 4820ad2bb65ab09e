/*
 * Drives a report viewer filtered by a date range, three on-form code lookups (txtMa_Km, txtMa_Bp,
 * txtMa_Hd, txtMa_Nx) and a further set of extra filters edited in a separate dialog. The
 * constructor seeds the dates from the shared working period. OnGenerateColumns defines the grid
 * columns. OnMakeReport saves the chosen dates back as the working period, builds the date header,
 * and queries the data with every filter. OnSendParameters then pushes that header and any chosen
 * lookups into the report. OnExpression round-trips the extra filters through FormVTH04Express,
 * and they apply on the next OnMakeReport.
 */
using System;

using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
	public partial class FormVTH04AViewer : FormReportViewer
	{
		/// <summary>
		/// Extra filters are changed only in OnExpression and stay DBNull.Value until then. They go
		/// to VTH04A_Get as they stand, beside the on-form lookups, so exMa_Bp and txtMa_Bp.Value
		/// are separate arguments.
		/// </summary>
		private object exMa_Ct_List = DBNull.Value;
		private object exSo_Ct1 = DBNull.Value;
		private object exSo_Ct2 = DBNull.Value;
		private object exTTien_Nt1 = DBNull.Value;
		private object exTTien_Nt2 = DBNull.Value;
		private object exMa_Bp = DBNull.Value;
		private object exTen_Bp = DBNull.Value;
		private object exMa_Hd = DBNull.Value;
		private object exTen_Hd = DBNull.Value;
		private object exMa_Sp = DBNull.Value;
		private object exTen_Sp = DBNull.Value;
		private object exMa_Km = DBNull.Value;
		private object exTen_Km = DBNull.Value;
		private object exMa_Nx = DBNull.Value;
		private object exTen_Nx = DBNull.Value;
		private object exTk_No = DBNull.Value;
		private object exTen_Tk_No = DBNull.Value;
		private object exTk_Co = DBNull.Value;
		private object exTen_Tk_Co = DBNull.Value;
		private object exDien_Giai = DBNull.Value;
		private object exDesc_EN = DBNull.Value;
		private object exOng_Ba = DBNull.Value;

		public FormVTH04AViewer()
		{
			InitializeComponent();
			// The form opens on the shared working period, and OnMakeReport writes any change back
			// to it.
			txtNgay_Ct0.Value = EZInstance.StartWorkingDate;
			txtNgay_Ct1.Value = EZInstance.EndWorkingDate;
		}

		protected override void OnGenerateColumns()
		{
			// The list is cleared first so that calling this override again does not stack
			// duplicate language entries.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "<text 1>"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "<text 2>"));

			string prefix = EZInstance.GetTextString(340, false) + "<text 4>";

			// Each row has four items: three strings plus a numeric format or null. Only the last
			// two rows carry a format, Quantity and LocalAmount.
			LocalColNames = new object[][]
			{
				new object[] { "<text 3>", prefix + EZInstance.GetTextString(644, true), "<text 5>", null },
				new object[] { "<text 1>", prefix + EZInstance.GetTextString(1184, false) + "<text 4>" + EZInstance.GetTextString(622, true), "<text 6>", null },
				new object[] { "<text 2>", prefix + EZInstance.GetTextString(1184, false) + "<text 4>" + EZInstance.GetTextString(623, true), "<text 6>", null },
				new object[] { "<text 7>", prefix + EZInstance.GetTextString(334, true), "<text 5>", null },
				new object[] { "<text 8>", EZInstance.GetTextString(335, true), "<text 9>", EZInstance.TextNumericFormat.Quantity },
				new object[] { "<text 10>", EZInstance.GetTextString(337, true), "<text 9>", EZInstance.TextNumericFormat.LocalAmount }
			};
			// The base call comes after LocalColNames is assigned, so the base runs with these
			// rows already set.
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			// The casts throw InvalidCastException if either date box holds anything other than a
			// DateTime. On success, the chosen range becomes the shared working period.
			EZInstance.StartWorkingDate = (DateTime)txtNgay_Ct0.Value;
			EZInstance.EndWorkingDate = (DateTime)txtNgay_Ct1.Value;

			// DateTimeString is built here and read in OnSendParameters, so a report must be made
			// before parameters are sent.
			DateTimeString = EZInstance.GetReportString(273) + "<text 11>"
				+ string.Format("<text 12>", txtNgay_Ct0.Value) + "<text 11>"
				+ EZInstance.GetReportString(1322) + "<text 11>"
				+ string.Format("<text 12>", txtNgay_Ct1.Value);

			NorvaVel.ReportDataAccess dataAccess = new NorvaVel.ReportDataAccess();
			// Argument order is positional, and on-form values are interleaved with expression
			// fields. Keep the order when adding or moving a filter.
			LocalTable = dataAccess.VTH04A_Get(EZInstance.Subsidiaries, exMa_Ct_List, txtNgay_Ct0.Value, txtNgay_Ct1.Value,
				exSo_Ct1, exSo_Ct2, exTTien_Nt1, exTTien_Nt2, txtMa_Km.Value, exDien_Giai, exDesc_EN,
				txtMa_Bp.Value, txtMa_Hd.Value, txtMa_Nx.Value, exMa_Bp, exMa_Sp, exMa_Hd, exMa_Km, exMa_Nx,
				exTk_No, exTk_Co, exOng_Ba, EZInstance.DefLanguage);
			base.OnMakeReport();
		}

		protected override void OnSendParameters()
		{
			StimulReport["<text 13>"] = DateTimeString;

			// Each header parameter is set only when its code box is non-empty. It joins the
			// merged name and field text with the code itself. An empty lookup leaves the
			// parameter untouched.
			if (!string.IsNullOrEmpty(txtMa_Hd.Value.ToString()))
			{
				StimulReport["<text 14>"] = string.Concat(EZInstance.GetReportString(365), "<text 15>",
					EZInstance.MergeReportString(txtTen_Hd.Value, txtMa_Hd.GetFieldData("<text 16>")),
					"<text 17>", txtMa_Hd.Value, "<text 18>");
			}

			if (!string.IsNullOrEmpty(txtMa_Bp.Value.ToString()))
			{
				StimulReport["<text 19>"] = string.Concat(EZInstance.GetReportString(426), "<text 15>",
					EZInstance.MergeReportString(txtTen_Bp.Value, txtMa_Bp.GetFieldData("<text 20>")),
					"<text 17>", txtMa_Bp.Value, "<text 18>");
			}

			if (!string.IsNullOrEmpty(txtMa_Nx.Value.ToString()))
			{
				StimulReport["<text 21>"] = string.Concat(EZInstance.GetReportString(340), "<text 15>",
					EZInstance.MergeReportString(txtTen_Nx.Value, txtMa_Nx.GetFieldData("<text 22>")),
					"<text 17>", txtMa_Nx.Value, "<text 18>");
			}
		}

		protected override void OnExpression()
		{
			// The base runs first. The dialog then opens preloaded with the current extra filters.
			base.OnExpression();

			FormVTH04Express express = new FormVTH04Express();
			express.Ma_Ct_List = exMa_Ct_List;
			express.So_Ct1 = exSo_Ct1;
			express.So_Ct2 = exSo_Ct2;
			express.TTien_Nt1 = exTTien_Nt1;
			express.TTien_Nt2 = exTTien_Nt2;
			express.Ma_Bp = exMa_Bp;
			express.Ten_Bp = exTen_Bp;
			express.Ma_Hd = exMa_Hd;
			express.Ten_Hd = exTen_Hd;
			express.Ma_Sp = exMa_Sp;
			express.Ten_Sp = exTen_Sp;
			express.Ma_Km = exMa_Km;
			express.Ten_Km = exTen_Km;
			express.Ma_Nx = exMa_Nx;
			express.Ten_Nx = exTen_Nx;
			express.Tk_No = exTk_No;
			express.Ten_Tk_No = exTen_Tk_No;
			express.Tk_Co = exTk_Co;
			express.Ten_Tk_Co = exTen_Tk_Co;
			express.Dien_Giai = exDien_Giai;
			express.Desc_EN = exDesc_EN;
			express.Ong_Ba = exOng_Ba;
			express.ShowDialog();

			// Values are copied back unconditionally after ShowDialog returns, whatever way the
			// dialog was closed.
			exMa_Ct_List = express.Ma_Ct_List;
			exSo_Ct1 = express.So_Ct1;
			exSo_Ct2 = express.So_Ct2;
			exTTien_Nt1 = express.TTien_Nt1;
			exTTien_Nt2 = express.TTien_Nt2;
			exMa_Bp = express.Ma_Bp;
			exTen_Bp = express.Ten_Bp;
			exMa_Hd = express.Ma_Hd;
			exTen_Hd = express.Ten_Hd;
			exMa_Sp = express.Ma_Sp;
			exTen_Sp = express.Ten_Sp;
			exMa_Km = express.Ma_Km;
			exTen_Km = express.Ten_Km;
			exMa_Nx = express.Ma_Nx;
			exTen_Nx = express.Ten_Nx;
			exTk_No = express.Tk_No;
			exTen_Tk_No = express.Ten_Tk_No;
			exTk_Co = express.Tk_Co;
			exTen_Tk_Co = express.Ten_Tk_Co;
			exDien_Giai = express.Dien_Giai;
			exDesc_EN = express.Desc_EN;
			exOng_Ba = express.Ong_Ba;
		}
	}
}
