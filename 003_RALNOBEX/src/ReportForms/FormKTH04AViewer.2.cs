/*
 * A report viewer form that takes a date range, a text filter and an option value, loads data
 * through ReportDataAccess.KTH04_Get, and shows it in a grid that gets one extra amount column per
 * row of a second returned table. OnPrint turns the same tables into a landscape Stimulsoft
 * report, spreading those extra columns across pages. The text filter is saved under the buffer
 * key "KTH04AViewer_Ndhd" when a report is made and restored on each show. OnPrint reads
 * LocalTable and LocalFieldTable, so it depends on OnMakeReport having filled them first.
 */
using System;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using NorvaVel;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using Stimulsoft.Base.Localization;
using Stimulsoft.Report.Viewer;
using Stimulsoft.Base.Drawing;
using System.Net.NetworkInformation;
using RALNOBEX.Controls;
using System.Data.OleDb;
using System.Management;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;
namespace RALNOBEX.ReportForms
{
	public class FormKTH04AViewer : FormReportViewer
	{
		private IContainer components = null;

		private TextDate textDateEnd;

		private LabelControl labelControlEnd;

		private TextDate textDateStart;

		private LabelControl labelControlStart;

		private LabelControl labelControlMerchandise;

		private TextOption textOptionMerchandise;

		private LabelControl labelControlHint;

		private TextControl textControlInvoiceDescription;

		private LabelControl labelControlInvoiceDescription;

		public FormKTH04AViewer()
		{
			// InitializeComponent must run first: the dates and option it loads from resources are
			// overwritten by the three lines below.
			this.InitializeComponent();
			// Seeds the range from the shared working dates, which OnMakeReport writes back after
			// each valid run.
			this.textDateStart.Value = EZInstance.StartWorkingDate;
			this.textDateEnd.Value = EZInstance.EndWorkingDate;
			this.textOptionMerchandise.Value = "-2";
		}

		protected override void OnShown(EventArgs e)
		{
			// Reads back the value OnMakeReport stored under the same buffer key, so the last
			// filter reappears when the form is reopened.
			this.textControlInvoiceDescription.Value = NorvaVel.NorvaVel.GetBuffer("KTH04AViewer_Ndhd");
			// Normalises a null or empty Text to an empty string.
			this.textControlInvoiceDescription.Text = (string.IsNullOrEmpty(this.textControlInvoiceDescription.Text) ? "".ToString() : this.textControlInvoiceDescription.Text);
			base.OnShown(e);
		}

		/// <summary>
		/// Sets up the column layout used before any report is made: each entry is field name,
		/// caption, type name, number format, a flag and a width.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			base.DynamicLanguageColumns.Clear();
			base.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "NGOAI_TE_F"));
			base.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "MA_NGOAI_TE_F"));
			// These eight columns include NO_DK to CO_PS, which OnMakeReport's layout does not
			// have.
			base.LocalColNames = new object[][]
			{
				new object[]
				{
					"MA_HH",
					EZInstance.GetTextString(416, false) + "" + EZInstance.GetTextString(313, true),
					"System.String",
					null,
					false,
					60
				},
				new object[]
				{
					"NGOAI_TE_F",
					EZInstance.GetTextString(416, false) + "" + EZInstance.GetTextString(1184, false) + "" + EZInstance.GetTextString(622, true),
					"System.String",
					null,
					false,
					250
				},
				new object[]
				{
					"MA_NGOAI_TE_F",
					EZInstance.GetTextString(416, false) + "" + EZInstance.GetTextString(1184, false) + "" + EZInstance.GetTextString(623, true),
					"System.String",
					null,
					false,
					250
				},
				new object[]
				{
					"KET",
					EZInstance.GetTextString(21, true),
					"",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				},
				new object[]
				{
					"NO_DK",
					EZInstance.GetTextString(1954, true),
					"",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				},
				new object[]
				{
					"NO_CK",
					EZInstance.GetTextString(1743, true),
					"",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				},
				new object[]
				{
					"NO_PS",
					EZInstance.GetTextString(1744, true),
					"",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				},
				new object[]
				{
					"CO_PS",
					EZInstance.GetTextString(1745, true),
					"",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				}
			};
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			NorvaVel.NorvaVel.SetBuffer("KTH04AViewer_Ndhd", this.textControlInvoiceDescription.Text);
			// If either box holds no valid DateTime, the method returns without loading anything,
			// although the filter has already been saved.
			if (!(this.textDateStart.Value is DateTime) || !(this.textDateEnd.Value is DateTime))
			{
				return;
			}
			EZInstance.StartWorkingDate = (DateTime)this.textDateStart.Value;
			EZInstance.EndWorkingDate = (DateTime)this.textDateEnd.Value;
			// Produces four lines: text 273, start date, text 1322, end date, with both dates
			// formatted dd/MM/yyyy.
			base.DateTimeString = EZInstance.GetReportString(273) + "\n" + string.Format("{0:dd/MM/yyyy}", this.textDateStart.Value) + "\n" + EZInstance.GetReportString(1322) + "\n" + string.Format("{0:dd/MM/yyyy}", this.textDateEnd.Value);
			System.Data.DataTable rt = new System.Data.DataTable();
			ReportDataAccess reportDataAccess = new ReportDataAccess();
			// The return value becomes the grid's rows, and rt, passed by ref, is filled with the
			// table that drives the dynamic columns.
			base.LocalTable = reportDataAccess.KTH04_Get(EZInstance.Subsidiaries, this.textDateStart.Value, this.textDateEnd.Value, this.textControlInvoiceDescription.Value, this.textOptionMerchandise.Value, EZInstance.DefLanguage, ref rt);
			base.LocalFieldTable = rt;
			// Starts from four fixed columns; the loop then adds one column per rt row. For
			// example, three rows in rt give seven columns in total.
			base.LocalColNames = new object[][]
			{
				new object[]
				{
					"MA_HH",
					EZInstance.GetTextString(416, false) + "" + EZInstance.GetTextString(313, true),
					"System.String",
					null,
					false,
					60
				},
				new object[]
				{
					"NGOAI_TE_F",
					EZInstance.GetTextString(416, false) + "" + EZInstance.GetTextString(1184, false) + "" + EZInstance.GetTextString(622, true),
					"System.String",
					null,
					false,
					250
				},
				new object[]
				{
					"MA_NGOAI_TE_F",
					EZInstance.GetTextString(416, false) + "" + EZInstance.GetTextString(1184, false) + "" + EZInstance.GetTextString(623, true),
					"System.String",
					null,
					false,
					250
				},
				new object[]
				{
					"KET",
					EZInstance.GetTextString(21, true),
					"",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				}
			};
			for (int i = 0; i < rt.Rows.Count; i++)
			{
				// The rt row's MA_HH becomes the new column's field name, and its TEN_HH is
				// appended to caption 1936.
				string as4 = rt.Rows[i]["MA_HH"].ToString();
				string as2 = rt.Rows[i]["TEN_HH"].ToString();
				base.LocalColNames = PublicClass.InsertArray(base.LocalColNames, new object[]
				{
					as4,
					EZInstance.GetTextString(1936, false) + "" + as2,
					"",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				});
			}
			// Calls the base OnGenerateColumns, not this class's override, so the eight-column
			// layout is not restored over the dynamic one.
			base.OnGenerateColumns();
			base.OnMakeReport();
		}

		protected override void OnPrint(bool pb_Printed)
		{
			// Rows are grouped by MA_HH. The three fixed columns span x = 0 to 11.08, and the
			// first header box covers the first two of them.
			DynamicReportClass dynamicReportClass = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Landscape, base.ReportTitle.ToUpper(), base.ReportSerial, base.LocalTable, base.DataGridBrowser, "MA_HH");
			dynamicReportClass.CreateDateTimeTextbox(DateTimeString);
			dynamicReportClass.HeaderBand.Height = 2;
			dynamicReportClass.CreateHeaderTextbox(EZInstance.GetReportString(416), 0, 0, 8.31, 0.5);
			dynamicReportClass.CreateColumn(EZInstance.GetReportString(313), "0", "Hàng kinh doanh", 0, 0.5, 1.2, 1, StiTextHorAlignment.Left, null);
			dynamicReportClass.CreateColumn(EZInstance.GetReportString(1184), "1", EZInstance.MergeReportString(true, "Hàng có tên", "tiếng nước ngoài"), 1.2, 0.5, 7.11, 1, StiTextHorAlignment.Left, null);
			dynamicReportClass.CreateColumn(EZInstance.GetReportString(21), "2", "Hàng thường", 8.31, 0, 2.77, 1.5, StiTextHorAlignment.Right, dynamicReportClass.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
			// The width 16.62 equals 6 × 2.77, exactly the span of the six dynamic columns placed
			// on the first page.
			dynamicReportClass.CreateHeaderTextbox(EZInstance.GetReportString(1746), 11.08, 0, 16.62, 0.5);
			dynamicReportClass.PrintCreator(2, false);
			dynamicReportClass.PrintChiefAccountant(17.7, false);
			int num = -1;
			// Page one gets the first six field rows, at x = 11.08 + i × 2.77. Later rows go on
			// new pages in groups of up to ten. For example, 20 rows give 6 columns on page one,
			// rows 6–15 on page two with num 0–9, and rows 16–19 on page three with num 0–3.
			for (int i = 0; i < base.LocalFieldTable.Rows.Count; i++)
			{
				if (i < 6)
				{
					// Data field names are "MĐ_THƯỜNG_" followed by the row's MA_HH, and the
					// column key is i + 3, after the three fixed columns.
					dynamicReportClass.CreateColumn(EZInstance.MergeReportString(base.LocalFieldTable.Rows[i]["NGOAI_TE_F"].ToString(), base.LocalFieldTable.Rows[i]["MA_NGOAI_TE_F"].ToString()), (i + 3).ToString(), "MĐ_THƯỜNG_" + base.LocalFieldTable.Rows[i]["MA_HH"].ToString() + "", 11.08 + (double)i * 2.77, 0.5, 2.77, 1, StiTextHorAlignment.Right, dynamicReportClass.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
				}
				else
				{
					// num == -1 marks the start of a group, so a new A4 landscape page with a
					// header band of height 2 is created.
					if (num == -1)
					{
						dynamicReportClass.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
						dynamicReportClass.HeaderBand.Height = 2;
					}
					num++;
					dynamicReportClass.CreateColumn(EZInstance.MergeReportString(base.LocalFieldTable.Rows[i]["NGOAI_TE_F"].ToString(), base.LocalFieldTable.Rows[i]["MA_NGOAI_TE_F"].ToString()), (i + 3).ToString(), "MĐ_THƯỜNG_" + base.LocalFieldTable.Rows[i]["MA_HH"].ToString() + "", (double)num * 2.77, 0.5, 2.77, 1, StiTextHorAlignment.Right, dynamicReportClass.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
					// Closes a group after its tenth column or at the last row. The header spans
					// (num + 1) × 2.77, for example 4 × 2.77 = 11.08 for a group of four, and num
					// is reset so the next row opens a new page.
					if (num == 9 || i == base.LocalFieldTable.Rows.Count - 1)
					{
						dynamicReportClass.CreateHeaderTextbox(EZInstance.GetReportString(1746), 0, 0, ((double)num + 1.0) * 2.77, 0.5);
						num = -1;
					}
				}
			}
			// Gives the finished report to the base class, which prints or previews it depending
			// on pb_Printed.
			base.StimulRuntimeReport = dynamicReportClass.DynamicReport;
			base.OnPrintRuntime(pb_Printed);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Sets the layout of the filter panel's controls. The Value properties set here are
		/// replaced by the constructor or OnShown.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormKTH04AViewer));
			this.textDateEnd = new TextDate();
			this.labelControlEnd = new LabelControl();
			this.textDateStart = new TextDate();
			this.labelControlStart = new LabelControl();
			this.labelControlHint = new LabelControl();
			this.textOptionMerchandise = new TextOption();
			this.labelControlMerchandise = new LabelControl();
			this.textControlInvoiceDescription = new TextControl();
			this.labelControlInvoiceDescription = new LabelControl();
			base.ReportContainer.Panel1.SuspendLayout();
			base.ReportContainer.SuspendLayout();
			base.SuspendLayout();
			base.ReportContainer.Panel1.Controls.Add(this.textControlInvoiceDescription);
			base.ReportContainer.Panel1.Controls.Add(this.labelControlHint);
			base.ReportContainer.Panel1.Controls.Add(this.textOptionMerchandise);
			base.ReportContainer.Panel1.Controls.Add(this.labelControlInvoiceDescription);
			base.ReportContainer.Panel1.Controls.Add(this.labelControlMerchandise);
			base.ReportContainer.Panel1.Controls.Add(this.textDateEnd);
			base.ReportContainer.Panel1.Controls.Add(this.labelControlEnd);
			base.ReportContainer.Panel1.Controls.Add(this.textDateStart);
			base.ReportContainer.Panel1.Controls.Add(this.labelControlStart);
			this.textDateEnd.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.textDateEnd.Font = new Font("Arial", 8.25f);
			this.textDateEnd.InsertKeyMode = InsertKeyMode.Overwrite;
			this.textDateEnd.Location = new Point(351, 74);
			this.textDateEnd.Mask = "00/00/0000";
			this.textDateEnd.Name = "textDateEnd";
			this.textDateEnd.OldValue = null;
			this.textDateEnd.Size = new Size(100, 20);
			this.textDateEnd.TabIndex = 3;
			this.textDateEnd.Value = componentResourceManager.GetObject("textDateEnd.Value");
			this.labelControlEnd.Font = new Font("Arial", 8.25f);
			this.labelControlEnd.Location = new Point(245, 70);
			this.labelControlEnd.Name = "labelControlEnd";
			this.labelControlEnd.Size = new Size(100, 28);
			this.labelControlEnd.TabIndex = 97;
			this.labelControlEnd.Text = "Đến ngày";
			this.labelControlEnd.TextAlign = ContentAlignment.MiddleRight;
			this.labelControlEnd.TextStringID = 272;
			this.textDateStart.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.textDateStart.Font = new Font("Arial", 8.25f);
			this.textDateStart.InsertKeyMode = InsertKeyMode.Overwrite;
			this.textDateStart.Location = new Point(123, 74);
			this.textDateStart.Mask = "00/00/0000";
			this.textDateStart.Name = "textDateStart";
			this.textDateStart.OldValue = null;
			this.textDateStart.Size = new Size(100, 20);
			this.textDateStart.TabIndex = 2;
			this.textDateStart.Value = componentResourceManager.GetObject("textDateStart.Value");
			this.labelControlStart.Font = new Font("Arial", 8.25f);
			this.labelControlStart.Location = new Point(12, 70);
			this.labelControlStart.Name = "labelControlStart";
			this.labelControlStart.Size = new Size(100, 28);
			this.labelControlStart.TabIndex = 98;
			this.labelControlStart.Text = "Từ ngày";
			this.labelControlStart.TextAlign = ContentAlignment.MiddleLeft;
			this.labelControlStart.TextStringID = 273;
			this.labelControlHint.Font = new Font("Arial", 8.25f);
			this.labelControlHint.ForeColor = Color.Blue;
			this.labelControlHint.Location = new Point(151, 38);
			this.labelControlHint.Name = "labelControlHint";
			this.labelControlHint.Size = new Size(328, 28);
			this.labelControlHint.TabIndex = 114;
			this.labelControlHint.Text = "(Để trống sẽ lấy toàn bộ)";
			this.labelControlHint.TextAlign = ContentAlignment.MiddleLeft;
			this.labelControlHint.TextStringID = 1440;
			this.textOptionMerchandise.CharacterCasing = CharacterCasing.Upper;
			this.textOptionMerchandise.CheckTextSearched = false;
			this.textOptionMerchandise.Font = new Font("Arial", 8.25f);
			this.textOptionMerchandise.InputMask = "<<<<<<<<<<";
			this.textOptionMerchandise.Location = new Point(123, 42);
			this.textOptionMerchandise.Name = "textOptionMerchandise";
			this.textOptionMerchandise.OldValue = null;
			this.textOptionMerchandise.Size = new Size(22, 20);
			this.textOptionMerchandise.TabIndex = 1;
			this.textOptionMerchandise.Text = "";
			this.textOptionMerchandise.TextAlign = HorizontalAlignment.Center;
			this.textOptionMerchandise.Value = "";
			this.labelControlMerchandise.Font = new Font("Arial", 8.25f);
			this.labelControlMerchandise.Location = new Point(12, 38);
			this.labelControlMerchandise.Name = "labelControlMerchandise";
			this.labelControlMerchandise.Size = new Size(100, 28);
			this.labelControlMerchandise.TabIndex = 113;
			this.labelControlMerchandise.Text = "Loại hàng";
			this.labelControlMerchandise.TextAlign = ContentAlignment.MiddleLeft;
			this.labelControlMerchandise.TextStringID = 464;
			this.textControlInvoiceDescription.CharacterCasing = CharacterCasing.Upper;
			this.textControlInvoiceDescription.CheckTextSearched = false;
			this.textControlInvoiceDescription.Font = new Font("Arial", 8.25f);
			this.textControlInvoiceDescription.Location = new Point(123, 10);
			this.textControlInvoiceDescription.MaxLength = 254;
			this.textControlInvoiceDescription.Name = "textControlInvoiceDescription";
			this.textControlInvoiceDescription.OldValue = null;
			this.textControlInvoiceDescription.Size = new Size(328, 20);
			this.textControlInvoiceDescription.TabIndex = 0;
			this.textControlInvoiceDescription.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.textControlInvoiceDescription.Value = componentResourceManager.GetObject("textControlInvoiceDescription.Value");
			this.labelControlInvoiceDescription.Font = new Font("Arial", 8.25f);
			this.labelControlInvoiceDescription.Location = new Point(12, 6);
			this.labelControlInvoiceDescription.Name = "labelControlInvoiceDescription";
			this.labelControlInvoiceDescription.Size = new Size(100, 28);
			this.labelControlInvoiceDescription.TabIndex = 113;
			this.labelControlInvoiceDescription.Text = "Nội dung";
			this.labelControlInvoiceDescription.TextAlign = ContentAlignment.MiddleLeft;
			this.labelControlInvoiceDescription.TextStringID = 416;
			base.CheckDetailMost = true;
			base.ClientSize = new Size(1006, 688);
			base.Name = "FormKTH04AViewer";
			base.ReportContainer.Panel1.ResumeLayout(false);
			base.ReportContainer.Panel1.PerformLayout();
			base.ReportContainer.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
