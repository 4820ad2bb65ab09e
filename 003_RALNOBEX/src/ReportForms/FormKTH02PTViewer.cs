/*
 * Shows a report filtered by a date range and five code boxes, each a search control paired with a
 * read-only box that shows the matching name. OnMakeReport checks both dates, saves them as the
 * shared EZInstance working dates, builds the date caption and fills LocalTable from
 * ReportDataAccess.KTH02_Get before handing over to the base viewer. OnSendParameters later turns
 * the same filters into report captions, and OnGenerateColumns supplies three column tables, one
 * per currency mode. OnShowDetail opens a FormKCT04PTViewer for the selected row with this form's
 * filters. Both constructors must call InitializeComponent before they touch any control.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using static RALNOBEX.PublicClass;
using RALNOBEX;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Customises FormReportViewer by overriding its column, query, detail, parameter and dispose
	/// hooks.
	/// </summary>
	public class FormKTH02PTViewer : FormReportViewer
	{
		/// <summary>
		/// Disposed in Dispose when it is not null.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Read-only name box for textSearchMA_BOPHAN, linked through that control's TextDisplay;
		/// OnSendParameters also reads it for the first filter caption.
		/// </summary>
		private TextControl textMA_BOPHAN_NAME;
		private TextSearch textSearchMA_BOPHAN;
		private LabelControl labelMA_BOPHAN;

		private TextControl textMA_HOPDONG_NAME;
		private TextControl textMA_KH_NAME;
		private TextSearch textSearchMA_HOPDONG;
		private LabelControl labelMA_HOPDONG;
		private TextSearch textSearchMA_KH;
		private LabelControl labelMA_KH;
		private TextDate textNGAY_CT2;
		private LabelControl labelCHON_NGAY2;
		private TextDate textNGAY_CT1;
		private LabelControl labelCHON_NGAY1;
		/// <summary>
		/// Name box bound to textSearchMA_PHONGBAN through TextDisplay; the second constructor and
		/// OnSendParameters read it for that filter.
		/// </summary>
		private TextControl textControl1;
		/// <summary>
		/// Name box bound to textSearchMANV, not to textSearchMA_PHONGBAN; the MANV caption and the
		/// second constructor both read it for that filter.
		/// </summary>
		private TextControl textMA_PHONGBAN_NAME;
		private TextSearch textSearchMANV;
		private LabelControl labelMANV;
		private TextSearch textSearchMA_PHONGBAN;
		private LabelControl labelMA_PHONGBAN;

		/// <summary>
		/// Opens with MA_BOPHAN preset, its name looked up and the dates taken from the shared
		/// working period; no report is made until OnMakeReport runs later.
		/// </summary>
		public FormKTH02PTViewer()
		{
			InitializeComponent();

			// Set before the next line, which asks the same control for a field of this code to
			// fill the name box.
			this.textSearchMA_BOPHAN.Value = StringDecryptor.Get(-1796294059);
			this.textMA_BOPHAN_NAME.Value = this.textSearchMA_BOPHAN.GetFieldData(StringDecryptor.Get(-1796316299));
			
			// These are the dates OnMakeReport last saved, so a new form starts on the previous
			// period.
			textNGAY_CT1.Value	= EZInstance.StartWorkingDate;
			textNGAY_CT2.Value	= EZInstance.EndWorkingDate;
		}
		
		/// <summary>
		/// Builds the form already filled and runs the report at once. The object parameters go, in
		/// order, to the start date, end date, MA_BOPHAN, MA_PHONGBAN, MANV, MA_KH and MA_HOPDONG
		/// boxes; pi_Loai_Tte becomes CurrencyIndex.
		/// </summary>
		public FormKTH02PTViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2,
			object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt,
			object ps_Ma_Dt, int pi_Loai_Tte)
		{
			InitializeComponent();

			// Set before OnMakeReport below, which passes CurrencyIndex to KTH02_Get.
			CurrencyIndex = pi_Loai_Tte;
			
			textNGAY_CT1.Value	= pd_Ngay_Ct1;
			textNGAY_CT2.Value	= pd_Ngay_Ct2;
			textSearchMA_BOPHAN.Value	= ps_Tk;
			textSearchMA_PHONGBAN.Value	= ps_Ma_Bp;
			textSearchMANV.Value	= ps_Ma_Hd;
			textSearchMA_KH.Value	= ps_Ma_Nh_Dt;
			textSearchMA_HOPDONG.Value	= ps_Ma_Dt;
		
			// Names are read only after all five codes are set, and each lookup uses the same
			// field that its search control has as FieldDisplay.
			textMA_BOPHAN_NAME.Value	= this.textSearchMA_BOPHAN.GetFieldData(StringDecryptor.Get(-1796316299));
			textControl1.Value			= this.textSearchMA_PHONGBAN.GetFieldData(StringDecryptor.Get(-1796331121));
			textMA_PHONGBAN_NAME.Value	= this.textSearchMANV.GetFieldData(StringDecryptor.Get(-1796331136));
			textMA_KH_NAME.Value		= this.textSearchMA_KH.GetFieldData(StringDecryptor.Get(-1796255593));
			textMA_HOPDONG_NAME.Value	= this.textSearchMA_HOPDONG.GetFieldData(StringDecryptor.Get(-1796308065));

			// Unlike the parameterless constructor, this one runs the query right away; if either
			// date argument is not a DateTime, OnMakeReport returns without a report.
			OnMakeReport();
		}

		/// <summary>
		/// Each row of the three tables holds a column key, a header built from text strings joined
		/// by one separator string, a third key and a numeric format, which is null for the three
		/// code and name columns.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// Cleared first so a repeated call does not stack language columns; the two entries
			// name the local- and foreign-language name columns that also appear as rows two and
			// three below.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new InterfaceLanguageField(
				EZInstance.InterfaceLanguageEnum.LocalLanguage,StringDecryptor.Get(-1796308065)));
			DynamicLanguageColumns.Add(new InterfaceLanguageField(
				EZInstance.InterfaceLanguageEnum.ForeignLanguage,StringDecryptor.Get(-1796255665)));
			
			// Local mode has nine columns: three code and name columns, then six amount columns in
			// pairs, each group text (989, 464, 1332) once with text 638 and once with 639, all in
			// LocalAmount format.
			LocalColNames =  new object[][]{
				new object[]{StringDecryptor.Get(-1796289932),	EZInstance.GetTextString(325, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(644, true),	StringDecryptor.Get(-1796289685),	null},
				new object[]{StringDecryptor.Get(-1796308065),	EZInstance.GetTextString(325, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1184, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(622, true),	StringDecryptor.Get(-1796317901),	null},
				new object[]{StringDecryptor.Get(-1796255665),	EZInstance.GetTextString(325, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1184, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(623, true),	StringDecryptor.Get(-1796317901),	null},
				new object[]{StringDecryptor.Get(-1796330195),	EZInstance.GetTextString(989, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.LocalAmount},
				new object[]{StringDecryptor.Get(-1796425969),	EZInstance.GetTextString(989, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.LocalAmount},
				new object[]{StringDecryptor.Get(-1796231630),	EZInstance.GetTextString(464, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.LocalAmount},
				new object[]{StringDecryptor.Get(-1796234913),	EZInstance.GetTextString(464, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.LocalAmount},
				new object[]{StringDecryptor.Get(-1796425984),	EZInstance.GetTextString(1332, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(638,true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.LocalAmount},
				new object[]{StringDecryptor.Get(-1796425931),	EZInstance.GetTextString(1332, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(639,true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.LocalAmount},
			};
			
			// Same nine headers as the local table, but the six amount columns use different keys
			// and ForeignAmount format.
			ForeignColNames =  new object[][]{
				new object[]{StringDecryptor.Get(-1796289932),	EZInstance.GetTextString(325, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(644, true),	StringDecryptor.Get(-1796289685),	null},
				new object[]{StringDecryptor.Get(-1796308065),	EZInstance.GetTextString(325, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1184, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(622, true),	StringDecryptor.Get(-1796317901),	null},
				new object[]{StringDecryptor.Get(-1796255665),	EZInstance.GetTextString(325, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1184, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(623, true),	StringDecryptor.Get(-1796317901),	null},
				new object[]{StringDecryptor.Get(-1796425946),	EZInstance.GetTextString(989, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.ForeignAmount},
				new object[]{StringDecryptor.Get(-1796425770),	EZInstance.GetTextString(989, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.ForeignAmount},
				new object[]{StringDecryptor.Get(-1796425786),	EZInstance.GetTextString(464, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.ForeignAmount},
				new object[]{StringDecryptor.Get(-1796425735),	EZInstance.GetTextString(464, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.ForeignAmount},
				new object[]{StringDecryptor.Get(-1796425752),	EZInstance.GetTextString(1332, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(638,true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.ForeignAmount},
				new object[]{StringDecryptor.Get(-1796425832),	EZInstance.GetTextString(1332, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(639,true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.ForeignAmount},
			};

			// Both-currency mode holds 15 columns: the three shared ones, the six local amount
			// columns prefixed with DefaultCurrency, then the six foreign amount columns prefixed
			// with text 320. For example the fourth header is DefaultCurrency, separator, text
			// 989, separator, text 638.
			BothCurrColNames = new object[][]{
				new object[]{StringDecryptor.Get(-1796289932), EZInstance.GetTextString(325, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(644, true),	StringDecryptor.Get(-1796289685),	null},
				new object[]{StringDecryptor.Get(-1796308065), EZInstance.GetTextString(325, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1184, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(622, true),	StringDecryptor.Get(-1796317901),	null},
				new object[]{StringDecryptor.Get(-1796255665), EZInstance.GetTextString(325, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1184, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(623, true),	StringDecryptor.Get(-1796317901),	null},
				new object[]{StringDecryptor.Get(-1796330195),	EZInstance.DefaultCurrency+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(989, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.LocalAmount},
				new object[]{StringDecryptor.Get(-1796425969),	EZInstance.DefaultCurrency+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(989, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.LocalAmount},
				new object[]{StringDecryptor.Get(-1796231630),	EZInstance.DefaultCurrency+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(464, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.LocalAmount},
				new object[]{StringDecryptor.Get(-1796234913),	EZInstance.DefaultCurrency+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(464, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.LocalAmount},
				new object[]{StringDecryptor.Get(-1796425984),	EZInstance.DefaultCurrency+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1332, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(638,true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.LocalAmount},
				new object[]{StringDecryptor.Get(-1796425931),	EZInstance.DefaultCurrency+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1332, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(639,true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.LocalAmount},
				new object[]{StringDecryptor.Get(-1796425946),	EZInstance.GetTextString(320, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(989, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.ForeignAmount},
				new object[]{StringDecryptor.Get(-1796425770),	EZInstance.GetTextString(320, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(989, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.ForeignAmount},
				new object[]{StringDecryptor.Get(-1796425786),	EZInstance.GetTextString(320, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(464, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.ForeignAmount},
				new object[]{StringDecryptor.Get(-1796425735),	EZInstance.GetTextString(320, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(464, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.ForeignAmount},
				new object[]{StringDecryptor.Get(-1796425752),	EZInstance.GetTextString(320, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1332, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(638,true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.ForeignAmount},
				new object[]{StringDecryptor.Get(-1796425832),	EZInstance.GetTextString(320, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1332, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(639,true), StringDecryptor.Get(-1796284839),	EZInstance.TextNumericFormat.ForeignAmount},
			};
		
			// Called only after all three tables are assigned.
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			// The chosen dates are written back to the shared working dates, which the
			// parameterless constructor reads, so later screens open with this period. An empty
			// date box makes no report.
			if (!(textNGAY_CT1.Value is DateTime) || !(textNGAY_CT2.Value is DateTime))
				return;
			EZInstance.StartWorkingDate	= (DateTime)textNGAY_CT1.Value;
			EZInstance.EndWorkingDate	= (DateTime)textNGAY_CT2.Value;

			// The caption reads text 273, separator, start date, separator, text 1322, separator,
			// end date, both dates formatted with one shared format string; OnSendParameters
			// passes it to the report unchanged. Text 273 is also labelCHON_NGAY1's TextStringID.
			DateTimeString	   = EZInstance.GetReportString(273)+StringDecryptor.Get(-1796285374) + string.Format(StringDecryptor.Get(-1796265110),textNGAY_CT1.Value) + StringDecryptor.Get(-1796285374);
			DateTimeString	  += EZInstance.GetReportString(1322)+StringDecryptor.Get(-1796285374) + string.Format(StringDecryptor.Get(-1796265110),textNGAY_CT2.Value);

			ReportDataAccess myReport = new ReportDataAccess();

			// The five filters go in on-screen order (MA_BOPHAN, MA_PHONGBAN, MANV, MA_KH,
			// MA_HOPDONG), each as the raw control value, followed by the default language and
			// CurrencyIndex; the result replaces LocalTable.
			LocalTable	= myReport.KTH02_Get( EZInstance.Subsidiaries, textNGAY_CT1.Value, textNGAY_CT2.Value,
				textSearchMA_BOPHAN.Value, textSearchMA_PHONGBAN.Value, textSearchMANV.Value, textSearchMA_KH.Value,
				textSearchMA_HOPDONG.Value,	EZInstance.DefLanguage,	CurrencyIndex );

			// Runs only after LocalTable has been refilled.
			base.OnMakeReport();
		}

		/// <summary>
		/// Opens a detail report for the grid's current row, reading the row's underlying DataRow
		/// rather than the displayed cells.
		/// </summary>
		protected override void OnShowDetail()
		{
			DataRow dataRow	= ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

			// Rows whose first key column is empty open nothing.
			if (String.IsNullOrEmpty(dataRow[StringDecryptor.Get(-1796289932)].ToString()))
				return;
			
			// Both start as DBNull, and the branch below overwrites both.
			object ps_Db = DBNull.Value; object ps_Kh = DBNull.Value;

			// The type column is compared with the same string used as the third field of the
			// first column definition. On a match the row key goes to ps_Kh and the form's
			// MA_HOPDONG value to ps_Db; otherwise the row key goes to ps_Db and the form's MA_KH
			// value to ps_Kh.
			if (dataRow[StringDecryptor.Get(-1796283972)].ToString() == StringDecryptor.Get(-1796289685))
			{
				ps_Kh	= dataRow[StringDecryptor.Get(-1796289932)];
				ps_Db	= textSearchMA_HOPDONG.Value;
			}
			else
			{
				ps_Db	= dataRow[StringDecryptor.Get(-1796289932)];
				ps_Kh	= textSearchMA_KH.Value;
			}

			// Dates, the first three filters and CurrencyIndex pass through unchanged; ps_Kh and
			// ps_Db take the sixth and seventh places.
			FormKCT04PTViewer MyReport = new FormKCT04PTViewer(textNGAY_CT1.Value,
				textNGAY_CT2.Value, textSearchMA_BOPHAN.Value, textSearchMA_PHONGBAN.Value, textSearchMANV.Value,
				ps_Kh,ps_Db,
				CurrencyIndex);

			// Title text and report title both use string 1366, and the report file is set before
			// Show, which opens the form without blocking this one.
			MyReport.TitleText	= EZInstance.GetTextString(1366);
			MyReport.ReportTitle= EZInstance.GetReportString(1366);
			MyReport.ReportFile	= StringDecryptor.Get(-1796465781);
			MyReport.Show();
		
		}

		/// <summary>
		/// Pushes the date caption and one caption per filter into the report's variables. An empty
		/// filter sends an empty string; otherwise the caption is label text, separator, merged
		/// name, separator, code and a closing string.
		/// </summary>
		protected override void OnSendParameters()
		{
			StimulReport[ StringDecryptor.Get(-1796265193) ]	= DateTimeString;

			// Text 416 matches labelMA_BOPHAN's TextStringID, so the caption starts with the
			// on-screen label; MergeReportString gets the name box value and a second field read
			// from the search control.
			if (String.IsNullOrEmpty(textSearchMA_BOPHAN.Value.ToString()))
				StimulReport[ StringDecryptor.Get(-1796426723) ]		= string.Empty;
			else
				StimulReport[ StringDecryptor.Get(-1796426723) ]		= EZInstance.GetReportString(416) + StringDecryptor.Get(-1796304519)
					+ EZInstance.MergeReportString(textMA_BOPHAN_NAME.Value,
					                               textSearchMA_BOPHAN.GetFieldData(StringDecryptor.Get(-1796316314))) + StringDecryptor.Get(-1796317646)
					+ textSearchMA_BOPHAN.Value + StringDecryptor.Get(-1796286286);
			// Uses textControl1, the name box bound to textSearchMA_PHONGBAN, with text 323 from
			// labelMA_PHONGBAN.
			if (String.IsNullOrEmpty(textSearchMA_PHONGBAN.Value.ToString()))
				StimulReport[ StringDecryptor.Get(-1796426623) ]	= string.Empty;
			else
				StimulReport[ StringDecryptor.Get(-1796426623) ]	= EZInstance.GetReportString(323) + StringDecryptor.Get(-1796304519)
					+ EZInstance.MergeReportString(textControl1.Value,
					                               textSearchMA_PHONGBAN.GetFieldData(StringDecryptor.Get(-1796259264))) + StringDecryptor.Get(-1796317646)
					+ textSearchMA_PHONGBAN.Value + StringDecryptor.Get(-1796286286);
			// Uses textMA_PHONGBAN_NAME, the name box bound to textSearchMANV, with text 324 from
			// labelMANV.
			if (String.IsNullOrEmpty(textSearchMANV.Value.ToString()))
				StimulReport[ StringDecryptor.Get(-1796426574) ]	= string.Empty;
			else
				StimulReport[ StringDecryptor.Get(-1796426574) ]	= EZInstance.GetReportString(324)
					+ StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(textMA_PHONGBAN_NAME.Value, textSearchMANV.GetFieldData(StringDecryptor.Get(-1796250334))) + StringDecryptor.Get(-1796317646)
					+ textSearchMANV.Value + StringDecryptor.Get(-1796286286);
			// Text 1040 matches labelMA_KH's TextStringID.
			if (String.IsNullOrEmpty(textSearchMA_KH.Value.ToString()))
				StimulReport[ StringDecryptor.Get(-1796426588) ]	= string.Empty;
			else
				StimulReport[ StringDecryptor.Get(-1796426588) ]	= EZInstance.GetReportString(1040)
					+ StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(textMA_KH_NAME.Value, textSearchMA_KH.GetFieldData(StringDecryptor.Get(-1796426413))) + StringDecryptor.Get(-1796317646)
					+ textSearchMA_KH.Value + StringDecryptor.Get(-1796286286);
			// Text 325 matches labelMA_HOPDONG; the second field passed to MergeReportString is
			// the foreign-language name column listed in OnGenerateColumns.
			if (String.IsNullOrEmpty(textSearchMA_HOPDONG.Value.ToString()))
				StimulReport[ StringDecryptor.Get(-1796426429) ]		= string.Empty;
			else
				StimulReport[ StringDecryptor.Get(-1796426429) ]		= EZInstance.GetReportString(325)
					+ StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(textMA_HOPDONG_NAME.Value, textSearchMA_HOPDONG.GetFieldData(StringDecryptor.Get(-1796255665))) + StringDecryptor.Get(-1796317646)
					+ textSearchMA_HOPDONG.Value + StringDecryptor.Get(-1796286286);
		}

		/// <summary>
		/// Disposes the container only on an explicit dispose, then lets the base release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing  && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the filter panel inside ReportContainer.Panel1 with its splitter at 200: each
		/// code box sits at x 123 and its name box at x 229, rows 32 pixels apart from y 42
		/// (MA_BOPHAN) to 170 (MA_HOPDONG). Every search control links its name box through
		/// TextDisplay, upper-cases input and caps length at 32; all but textSearchMA_BOPHAN set
		/// EmptyIsValid. One DynamicFontColors rule with a bold font is added, and layout stays
		/// suspended until all controls are placed.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager myResources = new ComponentResourceManager(typeof(FormKTH02PTViewer));
			DynamicFontColorClass myDynamicColor = new DynamicFontColorClass();

			this.textMA_BOPHAN_NAME = new RALNOBEX.Controls.TextControl();
			this.textSearchMA_BOPHAN = new RALNOBEX.Controls.TextSearch();
			this.labelMA_BOPHAN = new RALNOBEX.Controls.LabelControl();
			this.textMA_HOPDONG_NAME = new RALNOBEX.Controls.TextControl();
			this.textMA_KH_NAME = new RALNOBEX.Controls.TextControl();
			this.textSearchMA_HOPDONG = new RALNOBEX.Controls.TextSearch();
			this.labelMA_HOPDONG = new RALNOBEX.Controls.LabelControl();
			this.textSearchMA_KH = new RALNOBEX.Controls.TextSearch();
			this.labelMA_KH = new RALNOBEX.Controls.LabelControl();
			this.textNGAY_CT2 = new RALNOBEX.Controls.TextDate();
			this.labelCHON_NGAY2 = new RALNOBEX.Controls.LabelControl();
			this.textNGAY_CT1 = new RALNOBEX.Controls.TextDate();
			this.labelCHON_NGAY1 = new RALNOBEX.Controls.LabelControl();
			this.textControl1 = new RALNOBEX.Controls.TextControl();
			this.textMA_PHONGBAN_NAME = new RALNOBEX.Controls.TextControl();
			this.textSearchMA_PHONGBAN = new RALNOBEX.Controls.TextSearch();
			this.labelMA_PHONGBAN = new RALNOBEX.Controls.LabelControl();
			this.textSearchMANV = new RALNOBEX.Controls.TextSearch();
			this.labelMANV = new RALNOBEX.Controls.LabelControl();
			
			ReportContainer.Panel1.SuspendLayout();
			ReportContainer.SuspendLayout();
			this.SuspendLayout();
			ReportContainer.Panel1.Controls.Add(this.textControl1);
			ReportContainer.Panel1.Controls.Add(this.textMA_PHONGBAN_NAME);
			ReportContainer.Panel1.Controls.Add(this.textSearchMA_PHONGBAN);
			ReportContainer.Panel1.Controls.Add(this.labelMA_PHONGBAN);
			ReportContainer.Panel1.Controls.Add(this.textSearchMANV);
			ReportContainer.Panel1.Controls.Add(this.labelMANV);
			ReportContainer.Panel1.Controls.Add(this.textNGAY_CT2);
			ReportContainer.Panel1.Controls.Add(this.labelCHON_NGAY2);
			ReportContainer.Panel1.Controls.Add(this.textNGAY_CT1);
			ReportContainer.Panel1.Controls.Add(this.labelCHON_NGAY1);
			ReportContainer.Panel1.Controls.Add(this.textMA_KH_NAME);
			ReportContainer.Panel1.Controls.Add(this.textMA_HOPDONG_NAME);
			ReportContainer.Panel1.Controls.Add(this.textSearchMA_KH);
			ReportContainer.Panel1.Controls.Add(this.labelMA_KH);
			ReportContainer.Panel1.Controls.Add(this.textSearchMA_HOPDONG);
			ReportContainer.Panel1.Controls.Add(this.labelMA_HOPDONG);
			ReportContainer.Panel1.Controls.Add(this.textMA_BOPHAN_NAME);
			ReportContainer.Panel1.Controls.Add(this.textSearchMA_BOPHAN);
			ReportContainer.Panel1.Controls.Add(this.labelMA_BOPHAN);

			ReportContainer.SplitterDistance = 200;

			this.textMA_BOPHAN_NAME.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.textMA_BOPHAN_NAME.BackColor = System.Drawing.SystemColors.Control;
			this.textMA_BOPHAN_NAME.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textMA_BOPHAN_NAME.CheckTextSearched = false;
			this.textMA_BOPHAN_NAME.DisabledForeColor = System.Drawing.Color.Blue;
			this.textMA_BOPHAN_NAME.Enabled = false;
			this.textMA_BOPHAN_NAME.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.textMA_BOPHAN_NAME.ForeColor = System.Drawing.Color.Blue;
			this.textMA_BOPHAN_NAME.Location = new System.Drawing.Point(229, 46);
			this.textMA_BOPHAN_NAME.Name = StringDecryptor.Get(-1796222449);
			this.textMA_BOPHAN_NAME.OldValue = null;
			this.textMA_BOPHAN_NAME.Size = new System.Drawing.Size(458, 13);
			this.textMA_BOPHAN_NAME.TabIndex = 1;
			this.textMA_BOPHAN_NAME.Value = myResources.GetObject(StringDecryptor.Get(-1796222401));
			// 
			// textSearchMA_BOPHAN
			// 
			this.textSearchMA_BOPHAN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textSearchMA_BOPHAN.CheckTextSearched = false;
			this.textSearchMA_BOPHAN.DisabledForeColor = System.Drawing.Color.Empty;
			this.textSearchMA_BOPHAN.FieldDisplay = StringDecryptor.Get(-1796316299);
			this.textSearchMA_BOPHAN.FieldName = string.Empty;
			this.textSearchMA_BOPHAN.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.textSearchMA_BOPHAN.FoundIsValid = true;
			this.textSearchMA_BOPHAN.Location = new System.Drawing.Point(123, 42);
			this.textSearchMA_BOPHAN.MaxLength = 32;
			this.textSearchMA_BOPHAN.Name = StringDecryptor.Get(-1796222423);
			this.textSearchMA_BOPHAN.OldValue = null;
			this.textSearchMA_BOPHAN.Size = new System.Drawing.Size(100, 20);
			this.textSearchMA_BOPHAN.TabIndex = 2;
			this.textSearchMA_BOPHAN.TableName = StringDecryptor.Get(-1796298596);
			this.textSearchMA_BOPHAN.TextDisplay = this.textMA_BOPHAN_NAME;
			this.textSearchMA_BOPHAN.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textSearchMA_BOPHAN.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textSearchMA_BOPHAN.Value = myResources.GetObject(StringDecryptor.Get(-1796222243));
			// 
			// labelMA_BOPHAN
			// 
			this.labelMA_BOPHAN.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelMA_BOPHAN.Location = new System.Drawing.Point(12, 38);
			this.labelMA_BOPHAN.Name = StringDecryptor.Get(-1796222261);
			this.labelMA_BOPHAN.Size = new System.Drawing.Size(100, 28);
			this.labelMA_BOPHAN.TabIndex = 87;
			this.labelMA_BOPHAN.Text = StringDecryptor.Get(-1796222209);
			this.labelMA_BOPHAN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelMA_BOPHAN.TextStringID = 416;
			// 
			// textMA_HOPDONG_NAME
			// 
			this.textMA_HOPDONG_NAME.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.textMA_HOPDONG_NAME.BackColor = System.Drawing.SystemColors.Control;
			this.textMA_HOPDONG_NAME.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textMA_HOPDONG_NAME.CheckTextSearched = false;
			this.textMA_HOPDONG_NAME.DisabledForeColor = System.Drawing.Color.Blue;
			this.textMA_HOPDONG_NAME.Enabled = false;
			this.textMA_HOPDONG_NAME.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.textMA_HOPDONG_NAME.ForeColor = System.Drawing.Color.Blue;
			this.textMA_HOPDONG_NAME.Location = new System.Drawing.Point(229, 174);
			this.textMA_HOPDONG_NAME.Name = StringDecryptor.Get(-1796279499);
			this.textMA_HOPDONG_NAME.OldValue = null;
			this.textMA_HOPDONG_NAME.Size = new System.Drawing.Size(458, 13);
			this.textMA_HOPDONG_NAME.TabIndex = 3;
			this.textMA_HOPDONG_NAME.Value = myResources.GetObject(StringDecryptor.Get(-1796279515));
			// 
			// textMA_KH_NAME
			// 
			this.textMA_KH_NAME.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.textMA_KH_NAME.BackColor = System.Drawing.SystemColors.Control;
			this.textMA_KH_NAME.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textMA_KH_NAME.CheckTextSearched = false;
			this.textMA_KH_NAME.DisabledForeColor = System.Drawing.Color.Blue;
			this.textMA_KH_NAME.Enabled = false;
			this.textMA_KH_NAME.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.textMA_KH_NAME.ForeColor = System.Drawing.Color.Blue;
			this.textMA_KH_NAME.Location = new System.Drawing.Point(229, 142);
			this.textMA_KH_NAME.Name = StringDecryptor.Get(-1796251996);
			this.textMA_KH_NAME.OldValue = null;
			this.textMA_KH_NAME.Size = new System.Drawing.Size(458, 13);
			this.textMA_KH_NAME.TabIndex = 5;
			this.textMA_KH_NAME.Value = myResources.GetObject(StringDecryptor.Get(-1796251821));
			// 
			// textSearchMA_HOPDONG
			// 
			this.textSearchMA_HOPDONG.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textSearchMA_HOPDONG.CheckTextSearched = false;
			this.textSearchMA_HOPDONG.DisabledForeColor = System.Drawing.Color.Empty;
			this.textSearchMA_HOPDONG.EmptyIsValid = true;
			this.textSearchMA_HOPDONG.FieldDisplay = StringDecryptor.Get(-1796308065);
			this.textSearchMA_HOPDONG.FieldName = string.Empty;
			this.textSearchMA_HOPDONG.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.textSearchMA_HOPDONG.FoundIsValid = true;
			this.textSearchMA_HOPDONG.Location = new System.Drawing.Point(123, 170);
			this.textSearchMA_HOPDONG.MaxLength = 32;
			this.textSearchMA_HOPDONG.Name = StringDecryptor.Get(-1796328300);
			this.textSearchMA_HOPDONG.OldValue = null;
			this.textSearchMA_HOPDONG.Size = new System.Drawing.Size(100, 20);
			this.textSearchMA_HOPDONG.TabIndex = 6;
			this.textSearchMA_HOPDONG.TableName = StringDecryptor.Get(-1796308008);
			this.textSearchMA_HOPDONG.TextDisplay = this.textMA_HOPDONG_NAME;
			this.textSearchMA_HOPDONG.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textSearchMA_HOPDONG.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textSearchMA_HOPDONG.Value = myResources.GetObject(StringDecryptor.Get(-1796328313));
			// 
			// labelMA_HOPDONG
			// 
			this.labelMA_HOPDONG.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelMA_HOPDONG.Location = new System.Drawing.Point(12, 166);
			this.labelMA_HOPDONG.Name = StringDecryptor.Get(-1796328283);
			this.labelMA_HOPDONG.Size = new System.Drawing.Size(100, 28);
			this.labelMA_HOPDONG.TabIndex = 94;
			this.labelMA_HOPDONG.Text = StringDecryptor.Get(-1796328108);
			this.labelMA_HOPDONG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelMA_HOPDONG.TextStringID = 325;
			// 
			// textSearchMA_KH
			// 
			this.textSearchMA_KH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textSearchMA_KH.CheckTextSearched = false;
			this.textSearchMA_KH.DisabledForeColor = System.Drawing.Color.Empty;
			this.textSearchMA_KH.EmptyIsValid = true;
			this.textSearchMA_KH.FieldDisplay = StringDecryptor.Get(-1796255593);
			this.textSearchMA_KH.FieldName = string.Empty;
			this.textSearchMA_KH.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.textSearchMA_KH.FoundIsValid = true;
			this.textSearchMA_KH.Location = new System.Drawing.Point(123, 138);
			this.textSearchMA_KH.MaxLength = 32;
			this.textSearchMA_KH.Name = StringDecryptor.Get(-1796252018);
			this.textSearchMA_KH.OldValue = null;
			this.textSearchMA_KH.Size = new System.Drawing.Size(100, 20);
			this.textSearchMA_KH.TabIndex = 5;
			this.textSearchMA_KH.TableName = StringDecryptor.Get(-1796298605);
			this.textSearchMA_KH.TextDisplay = this.textMA_KH_NAME;
			this.textSearchMA_KH.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textSearchMA_KH.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textSearchMA_KH.Value = myResources.GetObject(StringDecryptor.Get(-1796251972));
			// 
			// labelMA_KH
			// 
			this.labelMA_KH.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelMA_KH.Location = new System.Drawing.Point(12, 134);
			this.labelMA_KH.Name = StringDecryptor.Get(-1796426740);
			this.labelMA_KH.Size = new System.Drawing.Size(100, 28);
			this.labelMA_KH.TabIndex = 94;
			this.labelMA_KH.Text = StringDecryptor.Get(-1796251960);
			this.labelMA_KH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelMA_KH.TextStringID = 1040;
			// 
			// textNGAY_CT2
			// 
			this.textNGAY_CT2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.textNGAY_CT2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.textNGAY_CT2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.textNGAY_CT2.Location = new System.Drawing.Point(351, 10);
			this.textNGAY_CT2.Mask = StringDecryptor.Get(-1796285778);
			this.textNGAY_CT2.Name = StringDecryptor.Get(-1796281751);
			this.textNGAY_CT2.OldValue = null;
			this.textNGAY_CT2.Size = new System.Drawing.Size(100, 20);
			this.textNGAY_CT2.TabIndex = 1;
			this.textNGAY_CT2.Value = myResources.GetObject(StringDecryptor.Get(-1796281833));
			// 
			// labelCHON_NGAY2
			// 
			this.labelCHON_NGAY2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelCHON_NGAY2.Location = new System.Drawing.Point(245, 6);
			this.labelCHON_NGAY2.Name = StringDecryptor.Get(-1796281793);
			this.labelCHON_NGAY2.Size = new System.Drawing.Size(100, 28);
			this.labelCHON_NGAY2.TabIndex = 97;
			this.labelCHON_NGAY2.Text = StringDecryptor.Get(-1796281811);
			this.labelCHON_NGAY2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelCHON_NGAY2.TextStringID = 272;
			// 
			// textNGAY_CT1
			// 
			this.textNGAY_CT1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.textNGAY_CT1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.textNGAY_CT1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.textNGAY_CT1.Location = new System.Drawing.Point(123, 10);
			this.textNGAY_CT1.Mask = StringDecryptor.Get(-1796285778);
			this.textNGAY_CT1.Name = StringDecryptor.Get(-1796281644);
			this.textNGAY_CT1.OldValue = null;
			this.textNGAY_CT1.Size = new System.Drawing.Size(100, 20);
			this.textNGAY_CT1.TabIndex = 0;
			this.textNGAY_CT1.Value = myResources.GetObject(StringDecryptor.Get(-1796281662));
			// 
			// labelCHON_NGAY1
			// 
			this.labelCHON_NGAY1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelCHON_NGAY1.Location = new System.Drawing.Point(12, 6);
			this.labelCHON_NGAY1.Name = StringDecryptor.Get(-1796281622);
			this.labelCHON_NGAY1.Size = new System.Drawing.Size(100, 28);
			this.labelCHON_NGAY1.TabIndex = 98;
			this.labelCHON_NGAY1.Text = StringDecryptor.Get(-1796281704);
			this.labelCHON_NGAY1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelCHON_NGAY1.TextStringID = 273;
			// 
			// textControl1
			// 
			this.textControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.textControl1.BackColor = System.Drawing.SystemColors.Control;
			this.textControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textControl1.CheckTextSearched = false;
			this.textControl1.DisabledForeColor = System.Drawing.Color.Blue;
			this.textControl1.Enabled = false;
			this.textControl1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.textControl1.ForeColor = System.Drawing.Color.Blue;
			this.textControl1.Location = new System.Drawing.Point(229, 78);
			this.textControl1.Name = StringDecryptor.Get(-1796327781);
			this.textControl1.OldValue = null;
			this.textControl1.Size = new System.Drawing.Size(458, 13);
			this.textControl1.TabIndex = 102;
			this.textControl1.Value = myResources.GetObject(StringDecryptor.Get(-1796327797));
			// 
			// textMA_PHONGBAN_NAME
			// 
			this.textMA_PHONGBAN_NAME.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.textMA_PHONGBAN_NAME.BackColor = System.Drawing.SystemColors.Control;
			this.textMA_PHONGBAN_NAME.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textMA_PHONGBAN_NAME.CheckTextSearched = false;
			this.textMA_PHONGBAN_NAME.DisabledForeColor = System.Drawing.Color.Blue;
			this.textMA_PHONGBAN_NAME.Enabled = false;
			this.textMA_PHONGBAN_NAME.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.textMA_PHONGBAN_NAME.ForeColor = System.Drawing.Color.Blue;
			this.textMA_PHONGBAN_NAME.Location = new System.Drawing.Point(229, 110);
			this.textMA_PHONGBAN_NAME.Name = StringDecryptor.Get(-1796327743);
			this.textMA_PHONGBAN_NAME.OldValue = null;
			this.textMA_PHONGBAN_NAME.Size = new System.Drawing.Size(458, 13);
			this.textMA_PHONGBAN_NAME.TabIndex = 101;
			this.textMA_PHONGBAN_NAME.Value = myResources.GetObject(StringDecryptor.Get(-1796327695));
			// 
			// textSearchMA_PHONGBAN
			// 
			this.textSearchMA_PHONGBAN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textSearchMA_PHONGBAN.CheckTextSearched = false;
			this.textSearchMA_PHONGBAN.DisabledForeColor = System.Drawing.Color.Empty;
			this.textSearchMA_PHONGBAN.EmptyIsValid = true;
			this.textSearchMA_PHONGBAN.FieldDisplay = StringDecryptor.Get(-1796331121);
			this.textSearchMA_PHONGBAN.FieldName = string.Empty;
			this.textSearchMA_PHONGBAN.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.textSearchMA_PHONGBAN.FoundIsValid = true;
			this.textSearchMA_PHONGBAN.Location = new System.Drawing.Point(123, 74);
			this.textSearchMA_PHONGBAN.MaxLength = 32;
			this.textSearchMA_PHONGBAN.Name = StringDecryptor.Get(-1796327673);
			this.textSearchMA_PHONGBAN.OldValue = null;
			this.textSearchMA_PHONGBAN.Size = new System.Drawing.Size(100, 20);
			this.textSearchMA_PHONGBAN.TabIndex = 3;
			this.textSearchMA_PHONGBAN.TableName = StringDecryptor.Get(-1796298380);
			this.textSearchMA_PHONGBAN.TextDisplay = this.textControl1;
			this.textSearchMA_PHONGBAN.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textSearchMA_PHONGBAN.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textSearchMA_PHONGBAN.Value = myResources.GetObject(StringDecryptor.Get(-1796327626));
			// 
			// labelMA_PHONGBAN
			// 
			this.labelMA_PHONGBAN.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelMA_PHONGBAN.Location = new System.Drawing.Point(12, 70);
			this.labelMA_PHONGBAN.Name = StringDecryptor.Get(-1796327645);
			this.labelMA_PHONGBAN.Size = new System.Drawing.Size(100, 28);
			this.labelMA_PHONGBAN.TabIndex = 104;
			this.labelMA_PHONGBAN.Text = StringDecryptor.Get(-1796327470);
			this.labelMA_PHONGBAN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelMA_PHONGBAN.TextStringID = 323;
			// 
			// textSearchMANV
			// 
			this.textSearchMANV.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textSearchMANV.CheckTextSearched = false;
			this.textSearchMANV.DisabledForeColor = System.Drawing.Color.Empty;
			this.textSearchMANV.EmptyIsValid = true;
			this.textSearchMANV.FieldDisplay = StringDecryptor.Get(-1796331136);
			this.textSearchMANV.FieldName = string.Empty;
			this.textSearchMANV.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.textSearchMANV.FoundIsValid = true;
			this.textSearchMANV.Location = new System.Drawing.Point(123, 106);
			this.textSearchMANV.MaxLength = 32;
			this.textSearchMANV.Name = StringDecryptor.Get(-1796327599);
			this.textSearchMANV.OldValue = null;
			this.textSearchMANV.Size = new System.Drawing.Size(100, 20);
			this.textSearchMANV.TabIndex = 4;
			this.textSearchMANV.TableName = StringDecryptor.Get(-1796298565);
			this.textSearchMANV.TextDisplay = this.textMA_PHONGBAN_NAME;
			this.textSearchMANV.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textSearchMANV.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textSearchMANV.Value = myResources.GetObject(StringDecryptor.Get(-1796327616));
			// 
			// labelMANV
			// 
			this.labelMANV.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelMANV.Location = new System.Drawing.Point(12, 102);
			this.labelMANV.Name = StringDecryptor.Get(-1796327571);
			this.labelMANV.Size = new System.Drawing.Size(100, 28);
			this.labelMANV.TabIndex = 103;
			this.labelMANV.Text = StringDecryptor.Get(-1796327652);
			this.labelMANV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelMANV.TextStringID = 324;
		
			// 
			// FormKTH02PTViewer
			// 
			this.ClientSize = new System.Drawing.Size(1006, 688);
			myDynamicColor.DynamicBackColor = System.Drawing.Color.White;
			myDynamicColor.DynamicFontColor = System.Drawing.Color.Black;
			myDynamicColor.DynamicFontColorCondition = StringDecryptor.Get(-1796220232);
			myDynamicColor.DynamicFontStyle = new Font(StringDecryptor.Get(-1796285428), 8.25f, FontStyle.Bold);
			this.DynamicFontColors.Add(myDynamicColor);
			this.Name = StringDecryptor.Get(-1796465753);

			ReportContainer.Panel1.ResumeLayout(false);
			ReportContainer.Panel1.PerformLayout();
			ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
