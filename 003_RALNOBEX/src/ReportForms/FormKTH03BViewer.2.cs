/*
 * Runs a report viewer form. OnMakeReport checks the slip date range, stores it back into
 * EZInstance and loads the main rows through ReportDataAccess.KTH03B_Get. That call also fills a
 * second table with one row per extra amount column, and each of those rows becomes a grid column.
 * OnPrint relies on LocalTable, LocalFieldTable and DateTimeString having been set by
 * OnMakeReport. It lays out an A4 landscape report whose widths are scaled to 27.7, and places the
 * first six extra columns on page one and the rest on added pages, ten per page. A BeforePrint
 * handler then shifts the item-name text on each printed row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Base.Drawing;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public partial class FormKTH03BViewer : FormReportViewer
    {
        /// <summary>
        /// Set in OnPrint to the left edge of the item-name column. At print time,
        /// PalLongItemNameText_BeforePrint takes the "#" value of the first data source, subtracts
        /// one, multiplies by 0.3 and adds the result to this edge. For example, # = 3 moves the
        /// text 0.6 to the right.
        /// </summary>
        double _LocTemp;            //영문품목명 위치 임시변수
        /// <summary>
        /// Also set in OnPrint. The handler subtracts the same offset from this width, so the
        /// text's right edge stays where it was laid out.
        /// </summary>
        double _widthTemp;          //영문품목명 넓이 임시변수

        public FormKTH03BViewer()
        {
            InitializeComponent();

            // The range starts from the shared EZInstance working dates, and OnMakeReport writes
            // any edited range back to them.
            tdbSlipDateFrom.Value = EZInstance.StartWorkingDate;
            tdbSlipDateTo.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from adding the same pair of language-tagged
            // item-name columns again.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "영문자품목명"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ItemCode"));

            // Each row gives the field name, a caption built from text IDs, the column type, a
            // numeric format or null, a flag and a width. OnMakeReport repeats this same
            // seven-column list.
            object[][] ColNamesTemp =
            {
                new object[] { "SlipSection", EZInstance.GetTextString(463,false) + " " + EZInstance.GetTextString(644,true), PublicClass.ColType.Normal, null, false, 80 },
                new object[] { "영문자품목명", EZInstance.GetTextString(463,false) + " " + EZInstance.GetTextString(1184,false) + " " + EZInstance.GetTextString(622,true), PublicClass.ColType.NormalSearch, null, false, 250 },
                new object[] { "ItemCode", EZInstance.GetTextString(463,false) + " " + EZInstance.GetTextString(1184,false) + " " + EZInstance.GetTextString(623,true), PublicClass.ColType.NormalSearch, null, false, 250 },
                new object[] { "SlipDate", EZInstance.GetTextString(463,false) + " " + EZInstance.GetTextString(334,true), PublicClass.ColType.Normal, null, false, 60 },
                new object[] { "InQty", EZInstance.GetTextString(335,true), PublicClass.ColType.Read, EZInstance.TextNumericFormat.Quantity, false, 90 },
                new object[] { "LocalPrice", EZInstance.GetTextString(336,true), PublicClass.ColType.Read, EZInstance.TextNumericFormat.LocalPrice, false, 90 },
                new object[] { "SubTotalPrice", EZInstance.GetTextString(337,true), PublicClass.ColType.Read, EZInstance.TextNumericFormat.LocalAmount, false, 110 } 
            };
            LocalColNames = ColNamesTemp;

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // If either date box holds no DateTime, the method returns before anything is loaded,
            // and the previous tables and column list stay as they were.
            if (!(tdbSlipDateFrom.Value is DateTime) || !(tdbSlipDateTo.Value is DateTime))
            {
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)tdbSlipDateFrom.Value;
            EZInstance.EndWorkingDate = (DateTime)tdbSlipDateTo.Value;

            // Four tab-separated parts: a label, the start date as yyyy.MM.dd, a second label and
            // the end date. OnPrint prints this string first.
            DateTimeString = EZInstance.GetReportString(273) + '\t' + String.Format("{0:yyyy.MM.dd}", tdbSlipDateFrom.Value) + '\t' + EZInstance.GetReportString(1322) + '\t' + String.Format("{0:yyyy.MM.dd}", tdbSlipDateTo.Value);

            DataTable FieldTable = new DataTable();

            ReportDataAccess TranAccess = new ReportDataAccess();
            // The ref FieldTable comes back with one row per extra column. The loop below reads
            // its SlipTime and SlipTimeName, and OnPrint reads PrintingDate and
            // WarehouseInUserName from the same rows.
            LocalTable = TranAccess.KTH03B_Get
            (
                EZInstance.Subsidiaries,
                tdbSlipDateFrom.Value,
                tdbSlipDateTo.Value,
                ftbCustomer.Value,
                ftbItem.Value,
                otbSlipNumberFrom.Value,
                otbSlipType.Value,
                otbSlipNumberTo.Value,
                EZInstance.DefLanguage,
                ref FieldTable
            );    //보고서 대상 테이블

            LocalFieldTable = FieldTable;   //여백열 데이터 테이블

            // The list is reset to the seven base columns before the loop extends it, so extra
            // columns from an earlier run do not pile up.
            object[][] ColNamesTemp =
            {
                new object[] { "SlipSection", EZInstance.GetTextString(463,false) + " " + EZInstance.GetTextString(644,true), PublicClass.ColType.Normal, null, false, 80 },
                new object[] { "영문자품목명", EZInstance.GetTextString(463,false) + " " + EZInstance.GetTextString(1184,false) + " " + EZInstance.GetTextString(622,true), PublicClass.ColType.NormalSearch, null, false, 250 },
                new object[] { "ItemCode", EZInstance.GetTextString(463,false) + " " + EZInstance.GetTextString(1184,false) + " " + EZInstance.GetTextString(623,true), PublicClass.ColType.NormalSearch, null, false, 250 },
                new object[] { "SlipDate", EZInstance.GetTextString(463,false) + " " + EZInstance.GetTextString(334,true), PublicClass.ColType.Normal, null, false, 60 },
                new object[] { "InQty", EZInstance.GetTextString(335,true), PublicClass.ColType.Read, EZInstance.TextNumericFormat.Quantity, false, 90 },
                new object[] { "LocalPrice", EZInstance.GetTextString(336,true), PublicClass.ColType.Read, EZInstance.TextNumericFormat.LocalPrice, false, 90 },
                new object[] { "SubTotalPrice", EZInstance.GetTextString(337,true), PublicClass.ColType.Read, EZInstance.TextNumericFormat.LocalAmount, false, 110 } 
            };
            LocalColNames = ColNamesTemp;

            string PivotKey;
            string PivotName;

            // Each FieldTable row adds a read-only amount column of width 110, keyed by its
            // SlipTime value. An empty FieldTable leaves only the base columns.
            for (int i = 0; i < FieldTable.Rows.Count; i++)
            {
                PivotKey = FieldTable.Rows[i]["SlipTime"].ToString();
                PivotName = FieldTable.Rows[i]["SlipTimeName"].ToString();

                object[][] TempNames =
                {
                    new object[] { PivotKey, EZInstance.GetTextString(1952,false) + " " + PivotName, PublicClass.ColType.Read, EZInstance.TextNumericFormat.LocalAmount, false, 110 }
                };
                LocalColNames = PublicClass.InsertArray(LocalColNames, TempNames[0]);
            }

            // The columns must be regenerated from the extended list before base.OnMakeReport
            // runs, or the grid would lack the extra columns.
            base.OnGenerateColumns();
            base.OnMakeReport();
        }

        protected override void OnPrint(bool pb_Printed)
        {
            //보고서 대상 리포트 디자인
            DynamicReportClass DynamicReport = new DynamicReportClass(
                DynamicReportClass.ReportPaperSizeEnum.A4Landscape,
                ReportTitle.ToUpper(),
                ReportSerial,
                LocalTable,
                DataGridBrowser,
                "DynamicReport"
            );

            //출력일자
            DynamicReport.CreateDateTimeTextbox(DateTimeString);

            // The customer line is added only when a customer filter is entered. It goes through
            // the same text-box method as the date line.
            if (!string.IsNullOrEmpty(ftbCustomer.Value.ToString()))
            {
                DynamicReport.CreateDateTimeTextbox(EZInstance.GetReportString(540) + " : " + EZInstance.MergeReportString(ltbCustomerName.Value, ftbCustomer.GetFieldData("ItemCode")) + " (" + ftbCustomer.Value + ")");
            }

            if (!string.IsNullOrEmpty(ftbItem.Value.ToString()))
            {
                DynamicReport.CreateDateTimeTextbox(EZInstance.GetReportString(463) + " : " + EZInstance.MergeReportString(ltbItemName.Value, ftbItem.GetFieldData("ItemCode")) + " (" + ftbItem.Value + ")");
            }

            //보고서에 출력가능한 필드길이 산출
            int FieldCount = LocalFieldTable.Rows.Count;
            double TempRightLoc = 0;
            double TempRightLocAdj = 0;
            double TempSubLoc = 2.5;        //여백란 넓이
            double TempFieldAdj = 1;
            // All widths are scaled to fill the 27.7 page width, counting at most the six shift
            // columns placed on the first page. The 10.2 is 2.5 + 6.5 + 1.2 for the first three
            // columns, and the +3 covers the three numeric columns at 2.5 each. For example, two
            // shift columns give 27.7 / (10.2 + 12.5) ≈ 1.22.
            TempFieldAdj = 27.7 / (10.2 + TempSubLoc * (Math.Min(FieldCount, 6) + 3));

            // Page one's header band is 2 high. Added pages use 2.5.
            DynamicReport.HeaderBand.Height = 2;

            // This header spans the first three columns and uses the sum of their separately
            // rounded widths, so it lines up exactly with them. With factor ≈1.2203, the widths
            // are 3.05 + 7.93 + 1.46 = 12.44.
            DynamicReport.CreateHeaderTextbox(EZInstance.GetReportString(463), TempRightLoc, 0, Math.Round(2.5 * TempFieldAdj, 2) + Math.Round(6.5 * TempFieldAdj, 2) + Math.Round(1.2 * TempFieldAdj, 2), 0.5);
            TempRightLocAdj = Math.Round(2.5 * TempFieldAdj, 2);
            // The text columns sit at top 0.5, below the 0.5-high header box, and are 1 high.
            DynamicReport.CreateColumn(EZInstance.GetReportString(644), "SlipSection", "SlipSection", TempRightLoc, 0.5, TempRightLocAdj, 1, StiTextHorAlignment.Left);
            TempRightLoc = TempRightLoc + TempRightLocAdj;

            TempRightLocAdj = Math.Round(6.5 * TempFieldAdj, 2);
            // The column is kept in LeftText so the compiled copy can be found by name after
            // Compile.
            StiText LeftText = DynamicReport.CreateColumn(EZInstance.GetReportString(1184), "영문자품목명", EZInstance.MergeReportString(true, "영문자품목명", "ItemCode"), TempRightLoc, 0.5, TempRightLocAdj, 1, StiTextHorAlignment.Left);
            LeftText.Border.Side = StiBorderSides.None;
            // Saved for the BeforePrint handler, which offsets from this left edge and width.
            _LocTemp = TempRightLoc;
            _widthTemp = TempRightLocAdj;
            TempRightLoc = TempRightLoc + TempRightLocAdj;

            TempRightLocAdj = Math.Round(1.2 * TempFieldAdj, 2);
            DynamicReport.CreateColumn(EZInstance.GetReportString(334), "SlipDate", "SlipDate", TempRightLoc, 0.5, TempRightLocAdj, 1, StiTextHorAlignment.Left);
            TempRightLoc = TempRightLoc + TempRightLocAdj;

            TempRightLocAdj = Math.Round(TempSubLoc * TempFieldAdj, 2);
            // The numeric columns start at top 0 and are 1.5 high, filling both header rows
            // because no group header sits above them.
            DynamicReport.CreateColumn(EZInstance.GetReportString(335), "InQty", "InQty", TempRightLoc, 0, TempRightLocAdj, 1.5, StiTextHorAlignment.Right, DynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));
            TempRightLoc = TempRightLoc + TempRightLocAdj;

            TempRightLocAdj = Math.Round(TempSubLoc * TempFieldAdj, 2);
            DynamicReport.CreateColumn(EZInstance.GetReportString(336), "LocalPrice", "LocalPrice", TempRightLoc, 0, TempRightLocAdj, 1.5, StiTextHorAlignment.Right, DynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalPrice));
            TempRightLoc = TempRightLoc + TempRightLocAdj;

            TempRightLocAdj = Math.Round(TempSubLoc * TempFieldAdj, 2);
            DynamicReport.CreateColumn(EZInstance.GetReportString(337), "SubTotalPrice", "SubTotalPrice", TempRightLoc, 0, TempRightLocAdj, 1.5, StiTextHorAlignment.Right, DynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
            TempRightLoc = TempRightLoc + TempRightLocAdj;

            // This header covers whatever is left of the 27.7 width for the extra columns on page
            // one. In the two-column example, 12.44 + 3 × 3.05 = 21.59 is used, which leaves 6.11.
            DynamicReport.CreateHeaderTextbox(EZInstance.GetReportString(637), TempRightLoc, 0, 27.7 - TempRightLoc, 0.5);

            DynamicReport.PrintCreator(2, false);
            DynamicReport.PrintChiefAccountant(17.7, false);

            // -1 means no added page is open yet.
            int PageColumnCount = -1;

            for (int i = 0; i < LocalFieldTable.Rows.Count; i++)
            {
                // The last of the first six columns, or the last row if there are fewer, takes all
                // the remaining width so rounding leaves no gap at the right edge. With two
                // columns, the first gets 3.05 (ending at 24.64) and the second gets 27.7 − 24.64
                // = 3.06.
                if (i < 6)
                {
                    //보고서 여백란 적용(상단타이틀)
                    TempRightLocAdj = (i == FieldCount - 1 || i == 5) ? 27.7 - TempRightLoc : Math.Round(TempSubLoc * TempFieldAdj, 2);
                    DynamicReport.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i]["PrintingDate"].ToString(), LocalFieldTable.Rows[i]["WarehouseInUserName"].ToString()), (i + 4).ToString(), "_" + LocalFieldTable.Rows[i]["SlipTime"].ToString() + "_", TempRightLoc, 0.5, TempRightLocAdj, 1, StiTextHorAlignment.Right, DynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    TempRightLoc = TempRightLoc + TempRightLocAdj;
                }
                else
                {
                    // The seventh and later columns go on added pages, each opened when none is
                    // open.
                    if (PageColumnCount == -1)
                    {
                        DynamicReport.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
                        DynamicReport.HeaderBand.Height = 2.5;
                    }

                    PageColumnCount++;

                    // Each column on an added page is 2.77 wide, so ten columns (indices 0 to 9)
                    // fill exactly 27.7.
                    DynamicReport.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i]["PrintingDate"].ToString(), LocalFieldTable.Rows[i]["WarehouseInUserName"].ToString()), (i + 4).ToString(), "_" + LocalFieldTable.Rows[i]["SlipTime"].ToString() + "_", PageColumnCount * 2.77, 0.5, 2.77, 1, StiTextHorAlignment.Right, DynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));

                    // The header box is closed off after the tenth column or after the last row,
                    // and its width matches the columns placed so far. For example, 13 rows put 7
                    // columns on page two, giving 7 × 2.77 = 19.39. Resetting the count to -1
                    // makes the next column open a new page.
                    if (PageColumnCount == 9 || i == LocalFieldTable.Rows.Count - 1)
                    {
                        DynamicReport.CreateHeaderTextbox(EZInstance.GetReportString(637), 0, 0, (PageColumnCount + 1) * 2.77, 0.5);

                        PageColumnCount = -1;
                    }
                }
            }

            // The handler is attached to the component inside CompiledReport, looked up by the
            // design-time name. That is why the report is compiled before LeftText is reassigned.
            DynamicReport.DynamicReport.Compile();
            LeftText = DynamicReport.DynamicReport.CompiledReport.GetComponentByName(LeftText.Name) as StiText;
            LeftText.BeforePrint += new EventHandler(PalLongItemNameText_BeforePrint);

            // The finished report is handed to the base class through StimulRuntimeReport before
            // OnPrintRuntime runs with the print flag.
            StimulRuntimeReport = DynamicReport.DynamicReport;
            OnPrintRuntime(pb_Printed);
        }

        /// <summary>
        /// 출력시 "품목명(영문)" 위치 동적조정
        /// </summary>
        private void PalLongItemNameText_BeforePrint(object sender, EventArgs e)
        {
            ((StiText)sender).Left = _LocTemp + ((int)(((StiText)sender).Report.DataSources[0]["#"]) - 1) * 0.3;
            ((StiText)sender).Width = _widthTemp - ((int)(((StiText)sender).Report.DataSources[0]["#"]) - 1) * 0.3;
        }
    }
}
