/*
 * Filters, loads and lays out a cross-tab report in a viewer form: rows come from KTH03E_Get and
 * are split into consecutive periods of N months, each shown as one block of four figure columns.
 * OnMakeReport reads the filter controls, stores the working dates back on EZInstance, fills
 * LocalTable and DateTimeString, and rebuilds LocalColNames with one column block per period.
 * OnPrint depends on those values, so it needs OnMakeReport to have run first. OnPrint walks the
 * same period sequence again to place the blocks on A4 landscape pages, then compiles the
 * Stimulsoft report and indents descriptions per row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Chart;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Both OnMakeReport and OnPrint step through periods the same way, so a change to the period
	/// rule must be made in both loops or the grid and the printout will disagree.
	/// </summary>
	public class FormKTH03ETViewer: RALNOBEX.Controls.FormReportViewer
	{

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Read-only text box that the customer code search fills through its TextDisplay link;
		/// OnPrint prints its value next to the code.
		/// </summary>
		private RALNOBEX.Controls.TextControl TextCustomerName;

		private RALNOBEX.Controls.TextSearch TextCustomerCode;

		private RALNOBEX.Controls.LabelControl LabelCustomerCode;

		private RALNOBEX.Controls.TextControl TextSaleman;

		private RALNOBEX.Controls.TextSearch TextSalemanCode;

		private RALNOBEX.Controls.LabelControl LabelSalemanCode;

		private RALNOBEX.Controls.TextDate TextDateEnd;

		private RALNOBEX.Controls.LabelControl LabelDateEnd;

		private RALNOBEX.Controls.TextDate TextDateStart;

		private RALNOBEX.Controls.LabelControl LabelDateStart;

		private RALNOBEX.Controls.LabelControl LabelCode4;

		private RALNOBEX.Controls.LabelControl LabelPeriodName;

		private RALNOBEX.Controls.LabelControl LabelPeriod;

		/// <summary>
		/// TextCode4, TextCode3 and TextCode2 are option boxes whose values are passed unchanged as
		/// filters to KTH03E_Get.
		/// </summary>
		private RALNOBEX.Controls.TextOption TextCode4;

		private RALNOBEX.Controls.LabelControl LabelCode4Filter;

		private RALNOBEX.Controls.TextOption TextCode3;

		private RALNOBEX.Controls.LabelControl LabelCode3Filter;

		private RALNOBEX.Controls.TextOption TextCode2;

		private RALNOBEX.Controls.LabelControl LabelCode2Filter;

		/// <summary>
		/// Number of months per period; its NumericValue is truncated to int, and a value of 0 or
		/// less produces no period columns at all.
		/// </summary>
		private RALNOBEX.Controls.TextNumeric TextNumericPeriod;

		private RALNOBEX.Controls.LabelControl LabelNumericPeriod;

		/// <summary>
		/// Seeds the date range from the shared EZInstance working dates, which OnMakeReport writes
		/// back, so the next viewer opened starts from the last range used.
		/// </summary>
		public FormKTH03ETViewer()
		{
			InitializeComponent();

			TextDateStart.Value = EZInstance.StartWorkingDate;
			TextDateEnd.Value = EZInstance.EndWorkingDate;
		}

		/// <summary>
		/// Binds FieldDisplay to the local language and FieldDisplay2 to the foreign language, then
		/// sets a static column list with a single unsuffixed set of the four figure columns;
		/// OnMakeReport replaces this list once data is loaded.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "FieldDisplay"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "FieldDisplay2"));

			this.LocalColNames = new object[][]
				{
					new object[] {"FieldCode", EZInstance.GetTextString(463, false) + "\r\n" + EZInstance.GetTextString(644, true), "L3", null, false, 80},
					new object[] {"FieldDisplay", EZInstance.GetTextString(463, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(622, true), "L0", null, false, 250},
					new object[] {"FieldDisplay2", EZInstance.GetTextString(463, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(623, true), "L0", null, false, 250},
					new object[] {"FieldCSVIndex", EZInstance.GetTextString(463, false) + "\r\n" + EZInstance.GetTextString(334, true), "L3", null, false, 40},

					new object[] {"FieldSalesQty", EZInstance.GetTextString(335, false) + "\r\n" + EZInstance.GetTextString(1740, true), "N3", EZInstance.TextNumericFormat.Quantity, false, 90},
					new object[] {"FieldReturnQty", EZInstance.GetTextString(335, false) + "\r\n" + EZInstance.GetTextString(1741, true), "N3", EZInstance.TextNumericFormat.Quantity, false, 90},
					new object[] {"FieldAmountUnitLocalPrice", EZInstance.GetTextString(336, true), "N3", EZInstance.TextNumericFormat.LocalPrice, false, 90},
					new object[] {"FieldAmountSettleLocal", EZInstance.GetTextString(337, true), "N3", EZInstance.TextNumericFormat.LocalAmount, false, 110}
				};

			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			// The casts assume both date boxes hold a DateTime; the values are stored first so
			// that the rest of the program sees the same range.
			EZInstance.StartWorkingDate = (DateTime)TextDateStart.Value;
			EZInstance.EndWorkingDate = (DateTime)TextDateEnd.Value;

			this.DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", TextDateStart.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", TextDateEnd.Value);

			// LocalTable is the data source that OnPrint later hands to DynamicReportClass.
			var LocalDataAccess = new NorvaVel.ReportDataAccess();
			this.LocalTable = LocalDataAccess.KTH03E_Get(EZInstance.Subsidiaries, TextDateStart.Value, TextDateEnd.Value, TextSalemanCode.Value, TextCustomerCode.Value, TextCode4.Value, TextCode3.Value, TextCode2.Value, TextNumericPeriod.Value, EZInstance.DefLanguage);

			// Restarts from the four fixed columns so that running the report again does not stack
			// the period columns of an earlier run.
			this.LocalColNames = new object[][]
				{
					new object[] {"FieldCode", EZInstance.GetTextString(463, false) + "\r\n" + EZInstance.GetTextString(644, true), "L3", null, false, 80},
					new object[] {"FieldDisplay", EZInstance.GetTextString(463, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(622, true), "L0", null, false, 250},
					new object[] {"FieldDisplay2", EZInstance.GetTextString(463, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(623, true), "L0", null, false, 250},
					new object[] {"FieldCSVIndex", EZInstance.GetTextString(463, false) + "\r\n" + EZInstance.GetTextString(334, true), "L3", null, false, 40}
				};

			var LocalCurrentDate = (DateTime)TextDateStart.Value;
			var LocalPeriodIndex = 0;
			var LocalPeriodString = string.Empty;

			// Each pass covers one period: it starts at LocalCurrentDate, ends N months later
			// minus one day, capped at the end date, and the loop's AddDays(1) moves to the next
			// period's first day. Example with 01/01 to 31/12 and N = 3: periods end 31/03, 30/06,
			// 30/09 and 31/12, then 01/01 of the next year fails the test, giving 4 periods. A
			// start not before the end date gives none.
			for(; LocalCurrentDate < (DateTime)(TextDateEnd.Value) && (int)TextNumericPeriod.NumericValue > 0; LocalCurrentDate = LocalCurrentDate.AddDays(1))
			{
				LocalPeriodIndex += 1;
				LocalPeriodString = LocalPeriodIndex.ToString();
				// Two conditional pads bring the index to three digits: 1 becomes "001", 12
				// becomes "012", and 100 or more is left unchanged.
				LocalPeriodString = LocalPeriodString.Length < 3 ? LocalPeriodString.Insert(0, "0") : LocalPeriodString;
				LocalPeriodString = LocalPeriodString.Length < 3 ? LocalPeriodString.Insert(0, "0") : LocalPeriodString;

				LocalCurrentDate = LocalCurrentDate.AddMonths((int)TextNumericPeriod.NumericValue).AddDays(-1);
				LocalCurrentDate = ((DateTime)LocalCurrentDate > (DateTime)TextDateEnd.Value) ? (DateTime)TextDateEnd.Value : LocalCurrentDate;

				// Each period adds four columns whose names carry the padded suffix, such as
				// FieldSalesQty001, and whose headers start with the period number; each call
				// stores the array returned by InsertArray.
				this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[] {"FieldSalesQty" + LocalPeriodString, LocalPeriodIndex.ToString() + "\r\n" + EZInstance.GetTextString(335, false) + "\r\n" + EZInstance.GetTextString(1740, true), "N3", EZInstance.TextNumericFormat.Quantity, false, 90});
				this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[] {"FieldReturnQty" + LocalPeriodString, LocalPeriodIndex.ToString() + "\r\n" + EZInstance.GetTextString(335, false) + "\r\n" + EZInstance.GetTextString(1741, true), "N3", EZInstance.TextNumericFormat.Quantity, false, 90});
				this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[] {"FieldAmountUnitLocalPrice" + LocalPeriodString, LocalPeriodIndex.ToString() + "\r\n" + EZInstance.GetTextString(336, true), "N3", EZInstance.TextNumericFormat.LocalPrice, false, 90});
				this.LocalColNames = PublicClass.InsertArray(this.LocalColNames, new object[] {"FieldAmountSettleLocal" + LocalPeriodString, LocalPeriodIndex.ToString() + "\r\n" + EZInstance.GetTextString(337, true), "N3", EZInstance.TextNumericFormat.LocalAmount, false, 110});
			}

			// The base implementation is called directly because this class's override would reset
			// LocalColNames to the static list and lose the period columns.
			base.OnGenerateColumns();
			base.OnMakeReport();
		}

		/// <summary>
		/// Four figure columns per period, matching the blocks built in OnMakeReport, are declared
		/// as the repeating cross-tab group for the Excel export.
		/// </summary>
		protected override void OnExportToExcel()
		{
			var LocalForm = new RALNOBEX.Controls.FormExportToExcel(this.Text, this.DataGridBrowser);

			LocalForm.CheckCrossTab = true;
			LocalForm.FirstTabColumn = 3;
			LocalForm.FirstTabTitle = EZInstance.GetTextString(463, true);

			LocalForm.CrossTabNumber = 4;

			LocalForm.Show();
		}

		protected override void OnPrint(bool pb_Printed)
		{
			// Uses the data and DateTimeString prepared by OnMakeReport, so printing before a
			// report is made has nothing current to show.
			var LocalReport = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Landscape, this.ReportTitle.ToUpper(), this.ReportSerial, this.LocalTable, this.DataGridBrowser, "FieldAmountSettleLocal");

			LocalReport.CreateDateTimeTextbox(this.DateTimeString);

			// The salesman and customer lines are only added when a code was entered; each shows
			// the merged display names followed by the code.
			if(!string.IsNullOrEmpty(TextSalemanCode.Value.ToString()))
				LocalReport.CreateDateTimeTextbox(EZInstance.GetReportString(540) + ": " + EZInstance.MergeReportString(TextSaleman.Value, TextSalemanCode.GetFieldData("FieldDisplay2")) + "       " + TextSalemanCode.Value + "");

			if(!string.IsNullOrEmpty(TextCustomerCode.Value.ToString()))
				LocalReport.CreateDateTimeTextbox(EZInstance.GetReportString(463) + ": " + EZInstance.MergeReportString(TextCustomerName.Value, TextCustomerCode.GetFieldData("FieldDisplay2")) + "       " + TextCustomerCode.Value + "");

			// The two-unit header holds three rows of 0.5 units: the period title, then the
			// quantity group title, then the two quantity column headers. Price and amount headers
			// span the lower two rows with a height of 1.
			LocalReport.HeaderBand.Height = 2;
			LocalReport.CreateHeaderTextbox(EZInstance.GetReportString(463), 0, 0, 9.7, 0.5);
			LocalReport.CreateColumn(EZInstance.GetReportString(644), "FieldCode", "FieldCode", 0, 0.5, 2.5, 1, StiTextHorAlignment.Left);
			// The fixed columns fill 0 to 9.7 across the page; this description column keeps a
			// reference so its compiled copy can be looked up by name after Compile.
			StiText LocalDescriptionColumn = LocalReport.CreateColumn(EZInstance.GetReportString(1184), "FieldDisplay", EZInstance.MergeReportString(true, "FieldDisplay", "FieldDisplay2"), 2.5, 0.5, 6, 1, StiTextHorAlignment.Left);
			LocalReport.CreateColumn(EZInstance.GetReportString(334), "L3", "FieldCSVIndex", 8.5, 0.5, 1.2, 1, StiTextHorAlignment.Left);
			LocalDescriptionColumn.Border.Side = StiBorderSides.None;

			LocalReport.PrintCreator(2);
			LocalReport.PrintChiefAccountant(17.7);

			var LocalCurrentDate = (DateTime)TextDateStart.Value;
			var LocalPeriodIndex = 0;
			var LocalRearrangeIndex = -1;
			// On the first page the period blocks start right after the fixed columns at 9.7 and
			// are 4 × 2.25 = 9 units wide, so periods 1 and 2 end exactly at 27.7.
			var LocalStartLeft = 9.7;
			var LocalPeriodWidth = 2.25;
			var LocalPeriodString = string.Empty;

			for(; LocalCurrentDate < (DateTime)(TextDateEnd.Value) && (int)TextNumericPeriod.NumericValue > 0; LocalCurrentDate = LocalCurrentDate.AddDays(1))
			{
				LocalPeriodIndex += 1;
				LocalPeriodString = LocalPeriodIndex.ToString();
				LocalPeriodString = LocalPeriodString.Length < 3 ? LocalPeriodString.Insert(0, "0") : LocalPeriodString;
				LocalPeriodString = LocalPeriodString.Length < 3 ? LocalPeriodString.Insert(0, "0") : LocalPeriodString;

				LocalCurrentDate = LocalCurrentDate.AddMonths((int)TextNumericPeriod.NumericValue).AddDays(-1);
				LocalCurrentDate = ((DateTime)LocalCurrentDate > (DateTime)TextDateEnd.Value) ? (DateTime)TextDateEnd.Value : LocalCurrentDate;

				// Only periods 1 and 2 go on the first page, at 9.7 and 18.7; the running column
				// numbers are 1–4 for period 1 and 5–8 for period 2.
				if(LocalPeriodIndex < 3)
				{
					LocalReport.CreateHeaderTextbox(EZInstance.GetReportString(1738) + ": " + LocalPeriodIndex.ToString(), LocalStartLeft + (LocalPeriodIndex-1) * LocalPeriodWidth * 4, 0, LocalPeriodWidth * 4, 0.5);
					LocalReport.CreateHeaderTextbox(EZInstance.GetReportString(335), LocalStartLeft + (LocalPeriodIndex-1) * LocalPeriodWidth * 4, 0.5, LocalPeriodWidth*2, 0.5);
					LocalReport.CreateColumn(EZInstance.GetReportString(1740), ((LocalPeriodIndex-1)*4+1).ToString(), "FieldSalesQty" + LocalPeriodString + "_", LocalStartLeft + (LocalPeriodIndex-1) * 4 * LocalPeriodWidth, 1, LocalPeriodWidth, 0.5, StiTextHorAlignment.Right, LocalReport.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));
					LocalReport.CreateColumn(EZInstance.GetReportString(1741), ((LocalPeriodIndex-1)*4+2).ToString(), "FieldReturnQty" + LocalPeriodString + "_", LocalStartLeft + (LocalPeriodIndex-1) * 4 * LocalPeriodWidth + LocalPeriodWidth, 1, LocalPeriodWidth, 0.5, StiTextHorAlignment.Right, LocalReport.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));
					LocalReport.CreateColumn(EZInstance.GetReportString(336), ((LocalPeriodIndex-1)*4+3).ToString(), "FieldAmountUnitLocalPrice" + LocalPeriodString + "_", LocalStartLeft + (LocalPeriodIndex-1) * 4 * LocalPeriodWidth + LocalPeriodWidth * 2, 0.5, LocalPeriodWidth, 1, StiTextHorAlignment.Right, LocalReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
					LocalReport.CreateColumn(EZInstance.GetReportString(337), ((LocalPeriodIndex-1)*4+4).ToString(), "FieldAmountSettleLocal" + LocalPeriodString + "_", LocalStartLeft + (LocalPeriodIndex-1) * 4 * LocalPeriodWidth + LocalPeriodWidth * 3, 0.5, LocalPeriodWidth, 1, StiTextHorAlignment.Right, LocalReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
				}
				else
				{
					// From period 3 onward, blocks are 4 × 2.31 = 9.24 units wide.
					// LocalRearrangeIndex is the block's slot on the current extra page, and -1
					// means a new page must be created first.
					LocalPeriodWidth = 2.31;
					if(LocalRearrangeIndex == -1)
					{
						LocalReport.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
						LocalReport.HeaderBand.Height = 2;
					}

					LocalRearrangeIndex += 1;
					// Slots 0 and 1 start at 0 and 9.24; slot 2 starts at 18.48 and is handled
					// below.
					LocalStartLeft = LocalRearrangeIndex * LocalPeriodWidth * 4;

					if(LocalRearrangeIndex < 2)
					{
						LocalReport.CreateHeaderTextbox(EZInstance.GetReportString(1738) + ": " + LocalPeriodIndex.ToString(), LocalStartLeft, 0, LocalPeriodWidth * 4, 0.5);
						LocalReport.CreateHeaderTextbox(EZInstance.GetReportString(335), LocalStartLeft, 0.5, LocalPeriodWidth*2, 0.5);
						LocalReport.CreateColumn(EZInstance.GetReportString(1740), ((LocalPeriodIndex-1)*4+1).ToString(), "FieldSalesQty" + LocalPeriodString + "_", LocalStartLeft, 1, LocalPeriodWidth, 0.5, StiTextHorAlignment.Right, LocalReport.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));
						LocalReport.CreateColumn(EZInstance.GetReportString(1741), ((LocalPeriodIndex-1)*4+2).ToString(), "FieldReturnQty" + LocalPeriodString + "_", LocalStartLeft + LocalPeriodWidth, 1, LocalPeriodWidth, 0.5, StiTextHorAlignment.Right, LocalReport.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));
						LocalReport.CreateColumn(EZInstance.GetReportString(336), ((LocalPeriodIndex-1)*4+3).ToString(), "FieldAmountUnitLocalPrice" + LocalPeriodString + "_", LocalStartLeft + LocalPeriodWidth * 2, 0.5, LocalPeriodWidth, 1, StiTextHorAlignment.Right, LocalReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
						LocalReport.CreateColumn(EZInstance.GetReportString(337), ((LocalPeriodIndex-1)*4+4).ToString(), "FieldAmountSettleLocal" + LocalPeriodString + "_", LocalStartLeft + LocalPeriodWidth * 3, 0.5, LocalPeriodWidth, 1, StiTextHorAlignment.Right, LocalReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
					}
					else
					{
						// The third block on a page is stretched to end at 27.7: the title is 27.7
						// − 18.48 = 9.22 wide and the last column is 27.7 − 18.48 − 6.93 = 2.29
						// wide.
						LocalReport.CreateHeaderTextbox(EZInstance.GetReportString(1738) + ": " + LocalPeriodIndex.ToString(), LocalStartLeft, 0, 27.7 - LocalStartLeft, 0.5);
						LocalReport.CreateHeaderTextbox(EZInstance.GetReportString(335), LocalStartLeft, 0.5, LocalPeriodWidth*2, 0.5);
						LocalReport.CreateColumn(EZInstance.GetReportString(1740), ((LocalPeriodIndex-1)*4+1).ToString(), "FieldSalesQty" + LocalPeriodString + "_", LocalStartLeft, 1, LocalPeriodWidth, 0.5, StiTextHorAlignment.Right, LocalReport.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));
						LocalReport.CreateColumn(EZInstance.GetReportString(1741), ((LocalPeriodIndex-1)*4+2).ToString(), "FieldReturnQty" + LocalPeriodString + "_", LocalStartLeft + LocalPeriodWidth, 1, LocalPeriodWidth, 0.5, StiTextHorAlignment.Right, LocalReport.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));
						LocalReport.CreateColumn(EZInstance.GetReportString(336), ((LocalPeriodIndex-1)*4+3).ToString(), "FieldAmountUnitLocalPrice" + LocalPeriodString + "_", LocalStartLeft + LocalPeriodWidth * 2, 0.5, LocalPeriodWidth, 1, StiTextHorAlignment.Right, LocalReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
						LocalReport.CreateColumn(EZInstance.GetReportString(337), ((LocalPeriodIndex-1)*4+4).ToString(), "FieldAmountSettleLocal" + LocalPeriodString + "_", LocalStartLeft + LocalPeriodWidth * 3, 0.5, 27.7 - LocalStartLeft - LocalPeriodWidth * 3, 1, StiTextHorAlignment.Right, LocalReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));

						// Resetting to -1 means the next period opens a new page, so each extra
						// page holds three periods: periods 3–5, then 6–8, and so on.
						LocalRearrangeIndex = -1;
					}
				}
			}

			// The handler is attached to the description component of the compiled report, found
			// by name after Compile, not to the design-time object created above.
			LocalReport.DynamicReport.Compile();
			LocalDescriptionColumn = LocalReport.DynamicReport.CompiledReport.GetComponentByName(LocalDescriptionColumn.Name) as StiText;
			LocalDescriptionColumn.BeforePrint += Stimul_DescriptionColumn_BeforePrint;

			StimulRuntimeReport = LocalReport.DynamicReport;
			OnPrintRuntime(pb_Printed);
		}

		/// <summary>
		/// Indents each row's description by 0.3 units for each FieldCSVIndex level above 1 and
		/// shrinks the width by the same amount, so the right edge stays at 8.5. Example: index 3
		/// gives Left 3.1 and Width 5.4, while index 1 keeps 2.5 and 6. The index is read from the
		/// current row of the first data source.
		/// </summary>
		private void Stimul_DescriptionColumn_BeforePrint(object sender, System.EventArgs e)
		{
			((StiText)sender).Left = 2.5 + ((int)((StiText)sender).Report.DataSources[0]["FieldCSVIndex"] - 1) * 0.3;
			((StiText)sender).Width = 6 - ((int)((StiText)sender).Report.DataSources[0]["FieldCSVIndex"] - 1) * 0.3;
		}

		/// <summary>
		/// Disposes the designer container when one was created, then lets the base form release
		/// its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the filter panel above the splitter. Each code search box looks up table BZKSCF,
		/// skips rows where FieldInvalidated is not 0, accepts an empty value, and writes the found
		/// name into its paired read-only text box. The period box starts at 1 month. A dynamic
		/// font rule shows rows where FieldLevel is 'X' in bold black on white.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH03ETViewer));
			var LocalFontColor = new PublicClass.DynamicFontColorClass();

			this.TextCustomerName = new RALNOBEX.Controls.TextControl();
			this.TextCustomerCode = new RALNOBEX.Controls.TextSearch();
			this.LabelCustomerCode = new RALNOBEX.Controls.LabelControl();
			this.TextSaleman = new RALNOBEX.Controls.TextControl();
			this.TextSalemanCode = new RALNOBEX.Controls.TextSearch();
			this.LabelSalemanCode = new RALNOBEX.Controls.LabelControl();
			this.TextDateEnd = new RALNOBEX.Controls.TextDate();
			this.LabelDateEnd = new RALNOBEX.Controls.LabelControl();
			this.TextDateStart = new RALNOBEX.Controls.TextDate();
			this.LabelDateStart = new RALNOBEX.Controls.LabelControl();
			this.LabelPeriodName = new RALNOBEX.Controls.LabelControl();
			this.TextCode4 = new RALNOBEX.Controls.TextOption();
			this.LabelCode4Filter = new RALNOBEX.Controls.LabelControl();
			this.LabelCode3Filter = new RALNOBEX.Controls.LabelControl();
			this.TextCode3 = new RALNOBEX.Controls.TextOption();
			this.LabelCode2Filter = new RALNOBEX.Controls.LabelControl();
			this.LabelPeriod = new RALNOBEX.Controls.LabelControl();
			this.TextCode2 = new RALNOBEX.Controls.TextOption();
			this.LabelCode4 = new RALNOBEX.Controls.LabelControl();
			this.TextNumericPeriod = new RALNOBEX.Controls.TextNumeric();
			this.LabelNumericPeriod = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(TextNumericPeriod);
			this.ReportContainer.Panel1.Controls.Add(LabelCode4);
			this.ReportContainer.Panel1.Controls.Add(LabelCode2Filter);
			this.ReportContainer.Panel1.Controls.Add(LabelPeriodName);
			this.ReportContainer.Panel1.Controls.Add(TextCode2);
			this.ReportContainer.Panel1.Controls.Add(LabelNumericPeriod);
			this.ReportContainer.Panel1.Controls.Add(LabelPeriod);
			this.ReportContainer.Panel1.Controls.Add(TextCode3);
			this.ReportContainer.Panel1.Controls.Add(LabelCode3Filter);
			this.ReportContainer.Panel1.Controls.Add(TextCode4);
			this.ReportContainer.Panel1.Controls.Add(LabelCode4Filter);
			this.ReportContainer.Panel1.Controls.Add(TextDateEnd);
			this.ReportContainer.Panel1.Controls.Add(LabelDateEnd);
			this.ReportContainer.Panel1.Controls.Add(TextDateStart);
			this.ReportContainer.Panel1.Controls.Add(LabelDateStart);
			this.ReportContainer.Panel1.Controls.Add(this.TextSaleman);
			this.ReportContainer.Panel1.Controls.Add(this.TextSalemanCode);
			this.ReportContainer.Panel1.Controls.Add(this.LabelSalemanCode);
			this.ReportContainer.Panel1.Controls.Add(this.TextCustomerName);
			this.ReportContainer.Panel1.Controls.Add(this.TextCustomerCode);
			this.ReportContainer.Panel1.Controls.Add(this.LabelCustomerCode);
			this.ReportContainer.SplitterDistance = 200;
			// 
			// TextCustomerName
			// 
			this.TextCustomerName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.TextCustomerName.BackColor = System.Drawing.SystemColors.Control;
			this.TextCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextCustomerName.CheckTextSearched = false;
			this.TextCustomerName.DisabledForeColor = System.Drawing.Color.Blue;
			this.TextCustomerName.Enabled = false;
			this.TextCustomerName.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.TextCustomerName.ForeColor = System.Drawing.Color.Blue;
			this.TextCustomerName.Location = new System.Drawing.Point(239, 46);
			this.TextCustomerName.Name = "TextCustomerName";
			this.TextCustomerName.OldValue = null;
			this.TextCustomerName.Size = new System.Drawing.Size(670, 13);
			this.TextCustomerName.TabIndex = 90;
			this.TextCustomerName.Value = resources.GetObject("TextCustomerName.Value");
			// 
			// TextCustomerCode
			// 
			this.TextCustomerCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextCustomerCode.CheckTextSearched = false;
			this.TextCustomerCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextCustomerCode.EmptyIsValid = true;
			this.TextCustomerCode.FieldDisplay = "FieldDisplay";
			this.TextCustomerCode.FieldName = "";
			this.TextCustomerCode.FirstFilter = "(FieldInvalidated=0)";
			this.TextCustomerCode.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.TextCustomerCode.FoundIsValid = true;
			this.TextCustomerCode.Location = new System.Drawing.Point(133, 42);
			this.TextCustomerCode.MaxLength = 32;
			this.TextCustomerCode.Name = "TextCustomerCode";
			this.TextCustomerCode.OldValue = null;
			this.TextCustomerCode.Size = new System.Drawing.Size(100, 20);
			this.TextCustomerCode.TabIndex = 1;
			this.TextCustomerCode.TableName = "BZKSCF";
			this.TextCustomerCode.TextDisplay = this.TextCustomerName;
			this.TextCustomerCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.TextCustomerCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.TextCustomerCode.Value = resources.GetObject("TextCustomerCode.Value");
			// 
			// LabelCustomerCode
			// 
			this.LabelCustomerCode.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.LabelCustomerCode.Location = new System.Drawing.Point(12, 38);
			this.LabelCustomerCode.Name = "LabelCustomerCode";
			this.LabelCustomerCode.Size = new System.Drawing.Size(110, 28);
			this.LabelCustomerCode.TabIndex = 89;
			this.LabelCustomerCode.Text = "Mã số KH:";
			this.LabelCustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelCustomerCode.TextStringID = 463;
			// 
			// TextSaleman
			// 
			this.TextSaleman.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.TextSaleman.BackColor = System.Drawing.SystemColors.Control;
			this.TextSaleman.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextSaleman.CheckTextSearched = false;
			this.TextSaleman.DisabledForeColor = System.Drawing.Color.Blue;
			this.TextSaleman.Enabled = false;
			this.TextSaleman.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.TextSaleman.ForeColor = System.Drawing.Color.Blue;
			this.TextSaleman.Location = new System.Drawing.Point(239, 14);
			this.TextSaleman.Name = "TextSaleman";
			this.TextSaleman.OldValue = null;
			this.TextSaleman.Size = new System.Drawing.Size(670, 13);
			this.TextSaleman.TabIndex = 95;
			this.TextSaleman.Value = resources.GetObject("TextSaleman.Value");
			// 
			// TextSalemanCode
			// 
			this.TextSalemanCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextSalemanCode.CheckTextSearched = false;
			this.TextSalemanCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextSalemanCode.EmptyIsValid = true;
			this.TextSalemanCode.FieldDisplay = "FieldDisplay";
			this.TextSalemanCode.FieldName = "";
			this.TextSalemanCode.FirstFilter = "(FieldInvalidated=0)";
			this.TextSalemanCode.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.TextSalemanCode.FoundIsValid = true;
			this.TextSalemanCode.Location = new System.Drawing.Point(133, 10);
			this.TextSalemanCode.MaxLength = 32;
			this.TextSalemanCode.Name = "TextSalemanCode";
			this.TextSalemanCode.OldValue = null;
			this.TextSalemanCode.Size = new System.Drawing.Size(100, 20);
			this.TextSalemanCode.TabIndex = 0;
			this.TextSalemanCode.TableName = "BZKSCF";
			this.TextSalemanCode.TextDisplay = this.TextSaleman;
			this.TextSalemanCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.TextSalemanCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.TextSalemanCode.Value = resources.GetObject("TextSalemanCode.Value");
			// 
			// LabelSalemanCode
			// 
			this.LabelSalemanCode.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.LabelSalemanCode.Location = new System.Drawing.Point(12, 6);
			this.LabelSalemanCode.Name = "LabelSalemanCode";
			this.LabelSalemanCode.Size = new System.Drawing.Size(110, 28);
			this.LabelSalemanCode.TabIndex = 94;
			this.LabelSalemanCode.Text = "NV bán hàng:";
			this.LabelSalemanCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelSalemanCode.TextStringID = 540;
			// 
			// TextDateEnd
			// 
			this.TextDateEnd.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.TextDateEnd.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.TextDateEnd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TextDateEnd.Location = new System.Drawing.Point(361, 170);
			this.TextDateEnd.Mask = "00/00/0000";
			this.TextDateEnd.Name = "TextDateEnd";
			this.TextDateEnd.OldValue = null;
			this.TextDateEnd.Size = new System.Drawing.Size(100, 20);
			this.TextDateEnd.TabIndex = 6;
			this.TextDateEnd.Value = resources.GetObject("TextDateEnd.Value");
			// 
			// LabelDateEnd
			// 
			this.LabelDateEnd.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.LabelDateEnd.Location = new System.Drawing.Point(245, 166);
			this.LabelDateEnd.Name = "LabelDateEnd";
			this.LabelDateEnd.Size = new System.Drawing.Size(110, 28);
			this.LabelDateEnd.TabIndex = 97;
			this.LabelDateEnd.Text = "Đến ngày:";
			this.LabelDateEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LabelDateEnd.TextStringID = 272;
			// 
			// TextDateStart
			// 
			this.TextDateStart.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.TextDateStart.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.TextDateStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TextDateStart.Location = new System.Drawing.Point(133, 170);
			this.TextDateStart.Mask = "00/00/0000";
			this.TextDateStart.Name = "TextDateStart";
			this.TextDateStart.OldValue = null;
			this.TextDateStart.Size = new System.Drawing.Size(100, 20);
			this.TextDateStart.TabIndex = 5;
			this.TextDateStart.Value = resources.GetObject("TextDateStart.Value");
			// 
			// LabelDateStart
			// 
			this.LabelDateStart.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.LabelDateStart.Location = new System.Drawing.Point(12, 166);
			this.LabelDateStart.Name = "LabelDateStart";
			this.LabelDateStart.Size = new System.Drawing.Size(110, 28);
			this.LabelDateStart.TabIndex = 98;
			this.LabelDateStart.Text = "Từ ngày:";
			this.LabelDateStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelDateStart.TextStringID = 273;
			// 
			// LabelPeriodName
			// 
			this.LabelPeriodName.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.LabelPeriodName.ForeColor = System.Drawing.Color.Blue;
			this.LabelPeriodName.Location = new System.Drawing.Point(162, 70);
			this.LabelPeriodName.Name = "LabelPeriodName";
			this.LabelPeriodName.Size = new System.Drawing.Size(670, 28);
			this.LabelPeriodName.TabIndex = 101;
			this.LabelPeriodName.Text = "VNĐ";
			this.LabelPeriodName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelPeriodName.TextStringID = 1475;
			// 
			// TextCode4
			// 
			this.TextCode4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextCode4.CheckTextSearched = false;
			this.TextCode4.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextCode4.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.TextCode4.InputMask = "01";
			this.TextCode4.Location = new System.Drawing.Point(133, 74);
			this.TextCode4.Name = "TextCode4";
			this.TextCode4.OldValue = null;
			this.TextCode4.Size = new System.Drawing.Size(23, 20);
			this.TextCode4.TabIndex = 2;
			this.TextCode4.Text = "01";
			this.TextCode4.Value = "01";
			// 
			// LabelCode4Filter
			// 
			this.LabelCode4Filter.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.LabelCode4Filter.Location = new System.Drawing.Point(12, 70);
			this.LabelCode4Filter.Name = "LabelCode4Filter";
			this.LabelCode4Filter.Size = new System.Drawing.Size(110, 28);
			this.LabelCode4Filter.TabIndex = 99;
			this.LabelCode4Filter.Text = "Tiền tệ:";
			this.LabelCode4Filter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelCode4Filter.TextStringID = 1474;
			// 
			// LabelCode3Filter
			// 
			this.LabelCode3Filter.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.LabelCode3Filter.Location = new System.Drawing.Point(12, 102);
			this.LabelCode3Filter.Name = "LabelCode3Filter";
			this.LabelCode3Filter.Size = new System.Drawing.Size(110, 28);
			this.LabelCode3Filter.TabIndex = 99;
			this.LabelCode3Filter.Text = "Cơ sở kinh doanh:";
			this.LabelCode3Filter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelCode3Filter.TextStringID = 1476;
			// 
			// TextCode3
			// 
			this.TextCode3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextCode3.CheckTextSearched = false;
			this.TextCode3.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextCode3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.TextCode3.InputMask = "001";
			this.TextCode3.Location = new System.Drawing.Point(133, 106);
			this.TextCode3.Name = "TextCode3";
			this.TextCode3.OldValue = null;
			this.TextCode3.Size = new System.Drawing.Size(23, 20);
			this.TextCode3.TabIndex = 3;
			this.TextCode3.Text = "001";
			this.TextCode3.Value = "001";
			// 
			// LabelCode2Filter
			// 
			this.LabelCode2Filter.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.LabelCode2Filter.ForeColor = System.Drawing.Color.Blue;
			this.LabelCode2Filter.Location = new System.Drawing.Point(162, 102);
			this.LabelCode2Filter.Name = "LabelCode2Filter";
			this.LabelCode2Filter.Size = new System.Drawing.Size(670, 28);
			this.LabelCode2Filter.TabIndex = 101;
			this.LabelCode2Filter.Text = "Demo Trading Ltd.";
			this.LabelCode2Filter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelCode2Filter.TextStringID = 1477;
			// 
			// LabelPeriod
			// 
			this.LabelPeriod.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.LabelPeriod.Location = new System.Drawing.Point(12, 134);
			this.LabelPeriod.Name = "LabelPeriod";
			this.LabelPeriod.Size = new System.Drawing.Size(110, 28);
			this.LabelPeriod.TabIndex = 99;
			this.LabelPeriod.Text = "Theo kỳ kế toán:";
			this.LabelPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelPeriod.TextStringID = 1478;
			// 
			// TextCode2
			// 
			this.TextCode2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextCode2.CheckTextSearched = false;
			this.TextCode2.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextCode2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.TextCode2.InputMask = "CTY";
			this.TextCode2.Location = new System.Drawing.Point(133, 138);
			this.TextCode2.Name = "TextCode2";
			this.TextCode2.OldValue = null;
			this.TextCode2.Size = new System.Drawing.Size(23, 20);
			this.TextCode2.TabIndex = 4;
			this.TextCode2.Text = "CTY";
			this.TextCode2.Value = "CTY";
			// 
			// LabelCode4
			// 
			this.LabelCode4.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.LabelCode4.ForeColor = System.Drawing.Color.Blue;
			this.LabelCode4.Location = new System.Drawing.Point(162, 134);
			this.LabelCode4.Name = "LabelCode4";
			this.LabelCode4.Size = new System.Drawing.Size(670, 28);
			this.LabelCode4.TabIndex = 101;
			this.LabelCode4.Text = "(Tháng)";
			this.LabelCode4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelCode4.TextStringID = 1479;
			// 
			// TextNumericPeriod
			// 
			this.TextNumericPeriod.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.TextNumericPeriod.Location = new System.Drawing.Point(597, 170);
			this.TextNumericPeriod.Name = "TextNumericPeriod";
			this.TextNumericPeriod.NumericValue = new decimal(new int[] {1, 0, 0, 0});
			this.TextNumericPeriod.OldValue = null;
			this.TextNumericPeriod.Size = new System.Drawing.Size(40, 20);
			this.TextNumericPeriod.TabIndex = 7;
			this.TextNumericPeriod.Text = "0";
			this.TextNumericPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TextNumericPeriod.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.IntNumber;
			this.TextNumericPeriod.Value = new decimal(new int[] {1, 0, 0, 0});
			// 
			// LabelNumericPeriod
			// 
			this.LabelNumericPeriod.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.LabelNumericPeriod.Location = new System.Drawing.Point(481, 166);
			this.LabelNumericPeriod.Name = "LabelNumericPeriod";
			this.LabelNumericPeriod.Size = new System.Drawing.Size(110, 28);
			this.LabelNumericPeriod.TabIndex = 99;
			this.LabelNumericPeriod.Text = "Theo Tháng:";
			this.LabelNumericPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LabelNumericPeriod.TextStringID = 1596;
			// 
			// FormKTH03ETViewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			LocalFontColor.DynamicBackColor = System.Drawing.Color.White;
			LocalFontColor.DynamicFontColor = System.Drawing.Color.Black;
			LocalFontColor.DynamicFontColorCondition = "(FieldLevel='X')";
			LocalFontColor.DynamicFontStyle = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(LocalFontColor);
			this.Name = "FormKTH03ETViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
