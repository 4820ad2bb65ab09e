/*
 * A report screen that filters by warehouse, item, working group, a date range and a one-character
 * option box, then hands the rows and filter captions to a Stimulsoft report. The constructor
 * seeds the date boxes from the shared working dates. OnGenerateColumns fills the column
 * descriptions, OnMakeReport checks the dates, stores them back and loads LocalTable, and
 * OnSendParameters writes the report parameters. Each override does its own work first and only
 * then calls its base method, where it calls one at all.
 */
using System;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Controls;
using NorvaVel;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
	public partial class FormKTS01CViewer : FormReportViewer
	{
        public FormKTS01CViewer()
        {
            InitializeComponent();
            // The date boxes exist only once InitializeComponent has run, so the shared range is
            // copied in after it and replaces the designer's resource values.
            TextFromDate.Value = EZInstance.StartWorkingDate;
            TextToDate.Value = EZInstance.EndWorkingDate;
        }

		protected override void OnGenerateColumns()
		{
            // Clearing first keeps a second call from adding both language fields again.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "UserID"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "SubsidiaryCode"));

            // Each row is field name, header text, data type, then a numeric format or null; the
            // declared size must equal the row count or the code does not compile. In a joined
            // header only the last GetTextString piece passes true, e.g. UserID is 1958 false,
            // 1184 false, 622 true.
            this.LocalColNames = new object[15][]
            {
                new object[]{
	                "SubsidiaryCode",
	                EZInstance.GetTextString(421, true),
	                EZInstance.TextDataTypeID.Varchar, null	},
                new object[]{
	                "SubsidiaryName",
	                EZInstance.GetTextString(284, true),
	                EZInstance.TextDataTypeID.Numeric, null	},
                new object[]{
	                "JoinDegreeName",
	                EZInstance.GetTextString(1958, false) + "/" + EZInstance.GetTextString(644, true),
	                EZInstance.TextDataTypeID.Varchar, null	},
                new object[]{
                        "UserID",
                        EZInstance.GetTextString(1958, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true),
                        EZInstance.TextDataTypeID.DateTime, null
                },
                new object[]{
                        "UserName",
                        EZInstance.GetTextString(1958, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true),
                        EZInstance.TextDataTypeID.DateTime, null
                },
                new object[]{
	                "WorkingGroupCode",
	                EZInstance.GetTextString(1235, true),
	                EZInstance.TextDataTypeID.Varchar, null	},
                new object[]{
	                "WorkingGroupName",
	                EZInstance.GetTextString(1243, true),
	                EZInstance.TextDataTypeID.Numeric, null	},
                new object[]{
	                "WhNo",
	                EZInstance.GetTextString(313, true),
	                EZInstance.TextDataTypeID.Varchar, null	},
                new object[]{
	                "StdQty",
	                EZInstance.GetTextString(1394, true),
	                EZInstance.TextDataTypeID.Decimal,
	                EZInstance.TextNumericFormat.LocalAmount		},
                new object[]{
	                "MIMh",
	                EZInstance.GetTextString(1757, false) + "/" + EZInstance.GetTextString(1965, true),
	                EZInstance.TextDataTypeID.Decimal,
	                EZInstance.TextNumericFormat.IntNumber		},
                new object[]{
	                "GoodQty",
	                EZInstance.GetTextString(1757, false) + "/" + EZInstance.GetTextString(1362, true),
	                EZInstance.TextDataTypeID.Decimal,
	                EZInstance.TextNumericFormat.LocalAmount		},
                new object[]{
	                "BadQty",
	                EZInstance.GetTextString(1757, false) + "/" + EZInstance.GetTextString(1964, true),
	                EZInstance.TextDataTypeID.Decimal,
	                EZInstance.TextNumericFormat.LocalAmount		},
                new object[]{
	                "LabelName",
	                EZInstance.GetTextString(1966, false) + "/" + EZInstance.GetTextString(270, true),
	                EZInstance.TextDataTypeID.Varchar, null	},
                new object[]{
	                "LabelNo",
	                EZInstance.GetTextString(1966, false) + "/" + EZInstance.GetTextString(284, true),
	                EZInstance.TextDataTypeID.Numeric, null	},
                new object[]{
	                "LabelDetailSN",
	                EZInstance.GetTextString(1225, true),
	                EZInstance.TextDataTypeID.Varchar, null	}
            };
            // Called last so the lists above are already filled when it runs.
            base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
            // Writing the chosen dates back to the shared working dates means the next screen
            // opened starts from the same range. An empty date box makes no report.
            if (!(TextFromDate.Value is DateTime) || !(TextToDate.Value is DateTime))
            {
                // Returning here skips base.OnMakeReport, so LocalTable, DateTimeString and the
                // shared dates all stay as they were.
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)TextFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime)TextToDate.Value;

            // Four pieces joined by single spaces: text 273, the from date, text 1322, the to
            // date; "{0:d}" formats both as short dates in the current culture.
            DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:d}", TextFromDate.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:d}", TextToDate.Value);

            NorvaVel.ReportDataAccess dataAccess = new NorvaVel.ReportDataAccess();
            // Arguments are positional: working group comes before warehouse and item, unlike the
            // top-down order on screen. Empty filter values are passed as they are.
            LocalTable = dataAccess.KTS01_Get(EZInstance.Subsidiaries, TextFromDate.Value, TextToDate.Value, TextWorkingGroup.Value, TextWhNo.Value, TextItemCode.Value, TextNNType1.Value, null, EZInstance.DefLanguage);
			// Runs only after LocalTable is set, so the base step has the new rows.
			base.OnMakeReport();
		}

		protected override void OnSendParameters()
		{
            // The to date is always sent; the three captions below are set only when a code is
            // entered.
            StimulReport["ToDate"] = TextToDate.Value;
            if (!string.IsNullOrEmpty(TextWorkingGroup.Value.ToString()))
            {
                // Caption is text 1397, ": ", the merged name, then the code in brackets. Each
                // lookup below asks GetFieldData for a different column name, so a change to one
                // of these tables needs its own name checked.
                StimulReport["LWorkingGroup"] = EZInstance.GetReportString(1397) + ": " + EZInstance.MergeReportString(TextWorkingGroupName.Value, TextWorkingGroup.GetFieldData("WorkingGroupName")) + " (" + TextWorkingGroup.Value + ")";
            }
            if (!string.IsNullOrEmpty(TextWhNo.Value.ToString()))
            {
                StimulReport["LWhNo"] = EZInstance.GetReportString(1238) + ": " + EZInstance.MergeReportString(TextWhName.Value, TextWhNo.GetFieldData("Name")) + " (" + TextWhNo.Value + ")";
            }
            if (!string.IsNullOrEmpty(TextItemCode.Value.ToString()))
            {
                StimulReport["LItemCode"] = EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(TextItemCodeName.Value, TextItemCode.GetFieldData("ItemName")) + " (" + TextItemCode.Value + ")";
            }
		}
	}
}
