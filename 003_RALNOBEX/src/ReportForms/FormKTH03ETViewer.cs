/*
 * Runs a per-item report over a date range split into periods of whole months, built on
 * FormReportViewer. The constructor seeds the range from EZInstance's shared working dates.
 * OnMakeReport writes the chosen range back there and fetches LocalTable through
 * ReportDataAccess.KTH03E_Get with every filter control's value. It then rebuilds LocalColNames as
 * four fixed item columns plus four numeric columns per period before running the base column and
 * report steps. OnPrint repeats the same period split to lay out a Stimulsoft report from
 * LocalTable, with two periods beside the item columns on the first page and up to three on each
 * later page. OnExportToExcel opens a cross-tab export of the grid with four columns per tab.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Security.Principal;
using System.Collections;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX;
using Microsoft.Office.Interop.Excel;
using Hashtable = System.Collections.Hashtable;
using comm = Microsoft.Office.Interop.Excel;
using excel = Microsoft.Office.Interop.Excel;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Base.Drawing;

namespace RALNOBEX.ReportForms
{
    /*================================================================================
	â–ˆâ–ˆâ–ˆ	THIS NAMESPACE ALLOWS COMPILER TO FIND ALL REQUIRE CLASSES					
	================================================================================*/

    /*================================================================================
	â–ˆâ–ˆâ–ˆ	THIS CLASS CONTROLS ALL INTERACTIONS WITHIN THE FORM						
	================================================================================*/
    public class FormKTH03ETViewer : FormReportViewer
    {
        /*================================================================================
		â–ˆâ–ˆâ–ˆ KHAI BAO BIEN TOAN CUC DUY NHAT TRONG CAC MODULE								
		================================================================================*/
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Read-only display that textSearchDetail fills through its TextDisplay link; OnPrint
        /// merges its value with the lookup's Data2 field for the filter line.
        /// </summary>
        private TextControl textCtrl;
        private LabelControl labelOrder;
        /// <summary>
        /// Group-item lookup with a detail-only filter that may be left empty (EmptyIsValid); its
        /// value goes to KTH03E_Get, and OnPrint adds a filter line only when it is not empty.
        /// </summary>
        private TextSearch textSearchDetail;
        private LabelControl labelDetail;
        /// <summary>
        /// Read-only display filled by textSearch1 through TextDisplay, used the same way as
        /// textCtrl in OnPrint.
        /// </summary>
        private TextControl textCtrl1;
        /// <summary>
        /// Group-item lookup whose FirstFilter also limits item codes to those starting with "JO";
        /// it may be empty, and OnPrint prints it only when set.
        /// </summary>
        private TextSearch textSearch1;
        private LabelControl labelOrder1;
        /// <summary>
        /// End of the report range; it caps the last period, and OnMakeReport stores it back into
        /// EZInstance.EndWorkingDate.
        /// </summary>
        private TextDate textDate1;
        private LabelControl labelDate;
        /// <summary>
        /// Start of the report range and the first day of period 1.
        /// </summary>
        private TextDate textDate;
        private LabelControl labelDate1;
        /// <summary>
        /// The designer sets several labels' Name properties to strings other than their field
        /// names (this one is "labelData3"), so a lookup by Name must use the designer string.
        /// </summary>
        private LabelControl lblData6;
        private LabelControl labelData2;
        private LabelControl labelData3;
        /// <summary>
        /// One-letter option, default "N", passed to KTH03E_Get as the second of the three option
        /// arguments.
        /// </summary>
        private TextOption textData2;
        private LabelControl labelData;
        /// <summary>
        /// One-letter option, default "P", passed to KTH03E_Get as the first of the three option
        /// arguments.
        /// </summary>
        private TextOption textData1;
        private LabelControl lblData;
        /// <summary>
        /// One-letter option, default "Y", passed to KTH03E_Get as the third of the three option
        /// arguments.
        /// </summary>
        private TextOption textData;
        private LabelControl lblData1;
        /// <summary>
        /// Period length in months, default 1. Its Value goes to the query, while its NumericValue,
        /// truncated to int, drives the period loops in OnMakeReport and OnPrint.
        /// </summary>
        private TextNumeric textNumericData1;

        /*================================================================================
		â–ˆâ–ˆâ–ˆ KHAI BAO HAM KHOI TAO																
		================================================================================*/
        public FormKTH03ETViewer()
        {
            // Must run first, because the date controls assigned below are created inside
            // InitializeComponent.
            InitializeComponent();

            // Seeding from the shared working dates reopens the form on the range that
            // OnMakeReport last stored there.
            textDate.Value = EZInstance.StartWorkingDate;
            textDate1.Value = EZInstance.EndWorkingDate;
        }

        /*================================================================================
		â–ˆâ–ˆâ–ˆ	KHAI BAO HAM TAO DANH SACH COTS                                       
		================================================================================*/
        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from registering Data1 and Data2 twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Data1"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Data2"));

            // Each descriptor holds the field name, a caption joined from text ids with "/", a
            // type string, a numeric format or null, a flag and a width. The quantity, price and
            // amount columns here appear only until OnMakeReport replaces the list.
            object[][] lsaColNames ={
                                        new object[]
                                            {
                                                "Stt",
                                                EZInstance.GetTextString(463,false)+@"/"+EZInstance.GetTextString(644,true),
                                                "ItemCode",
                                                null,
                                                false,80
                                            },
                                        new object[]
                                            {
                                                "Data1",
                                                EZInstance.GetTextString(463,false)+@"/"+EZInstance.GetTextString(1184,false)+@"/"+EZInstance.GetTextString(622,true),
                                                "Text",
                                                null,
                                                false,250
                                            },
                                        new object[]
                                            {
                                                "Data2",
                                                EZInstance.GetTextString(463,false)+@"/"+EZInstance.GetTextString(1184,false)+@"/"+EZInstance.GetTextString(623,true),
                                                "Text",
                                                null,
                                                false,250
                                            },
                                        new object[]
                                            {
                                                "ItemCode",
                                                EZInstance.GetTextString(463,false)+@"/"+EZInstance.GetTextString(334,true),
                                                "ItemCode",
                                                null,
                                                false,40
                                            },
                                        new object[]
                                            {
                                                "StartQuantity",
                                                EZInstance.GetTextString(335,false)+@"/"+EZInstance.GetTextString(1740,true),
                                                "Number",
                                                EZInstance.TextNumericFormat.Quantity,
                                                false,90
                                            },
                                        new object[]
                                            {
                                                "EndQuantity",
                                                EZInstance.GetTextString(335,false)+@"/"+EZInstance.GetTextString(1741,true),
                                                "Number",
                                                EZInstance.TextNumericFormat.Quantity,
                                                false,90
                                            },
                                        new object[]
                                            {
                                                "Price",
                                                EZInstance.GetTextString(336,true),
                                                "Number",
                                                EZInstance.TextNumericFormat.LocalPrice,
                                                false,90
                                            },
                                        new object[]
                                            {
                                                "Amount",
                                                EZInstance.GetTextString(337,true),
                                                "Number",
                                                EZInstance.TextNumericFormat.LocalAmount,
                                                false,110
                                            }

                              };

            // The base call reads LocalColNames, so it has to be assigned before
            // base.OnGenerateColumns.
            LocalColNames = lsaColNames;
            base.OnGenerateColumns();

        }

        /*================================================================================
		â–ˆâ–ˆâ–ˆ	HAM TAO BAO CAO																
		================================================================================*/
        protected override void OnMakeReport()
        {

            // If either date field does not hold a DateTime, nothing is fetched and the grid keeps
            // its previous table and columns.
            if (!(textDate.Value is DateTime) || !(textDate1.Value is DateTime))
                return;
            // Writing the range back makes it the default for the next form that reads
            // EZInstance's working dates.
            EZInstance.StartWorkingDate = (DateTime)textDate.Value;
            EZInstance.EndWorkingDate = (DateTime)textDate1.Value;

            //Tao DateTimeString
            DateTimeString = EZInstance.GetReportString(273) +
                              @":" +
                              String.Format(@"{0:dd-MM-yyyy}", textDate.Value) +
                              @":" +
                              EZInstance.GetReportString(1322) +
                              @":" +
                              String.Format(@"{0:dd-MM-yyyy}", textDate1.Value);



            // Every filter control's current value is passed at this point, so changing a filter
            // has no effect until the report is made again.
            ReportDataAccess daTmp = new ReportDataAccess();

            LocalTable = daTmp.KTH03E_Get(EZInstance.Subsidiaries,
                                            textDate.Value,
                                            textDate1.Value,
                                            textSearch1.Value,
                                            textSearchDetail.Value,
                                            textData1.Value,
                                            textData2.Value,
                                            textData.Value,
                                            textNumericData1.Value,
                                            EZInstance.DefLanguage
                                            );

            // Rebuilt from scratch with only the four leading item columns. The single-range
            // quantity, price and amount columns from OnGenerateColumns are dropped in favour of
            // the per-period set added below.
            object[][] lsaColNames ={
                                        new object[]
                                            {
                                                "Stt",
                                                EZInstance.GetTextString(463,false)+@"/"+EZInstance.GetTextString(644,true),
                                                "ItemCode",
                                                null,
                                                false,80
                                            },
                                        new object[]
                                            {
                                                "Data1",
                                                EZInstance.GetTextString(463,false)+@"/"+EZInstance.GetTextString(1184,false)+@"/"+EZInstance.GetTextString(622,true),
                                                "Text",
                                                null,
                                                false,250
                                            },
                                        new object[]
                                            {
                                                "Data2",
                                                EZInstance.GetTextString(463,false)+@"/"+EZInstance.GetTextString(1184,false)+@"/"+EZInstance.GetTextString(623,true),
                                                "Text",
                                                null,
                                                false,250
                                            },
                                        new object[]
                                            {
                                                "ItemCode",
                                                EZInstance.GetTextString(463,false)+@"/"+EZInstance.GetTextString(334,true),
                                                "ItemCode",
                                                null,
                                                false,40
                                            }
                                  };
            // LocalColNames now holds only the four leading columns, and the loop below extends it
            // one period at a time.
            LocalColNames = lsaColNames;

            // dTmp marks the first day of the current period. iRowTemp counts periods from 1, and
            // sRowTemp is its zero-padded suffix.
            DateTime dTmp = (DateTime)textDate.Value;
            int iRowTemp = 0; string sRowTemp = string.Empty;

            // No periods are made when the start is not before the end or when the month step
            // truncates to 0 or less. For example, a step of 0.5 truncates to 0.
            while (dTmp < (DateTime)textDate1.Value && (int)textNumericData1.NumericValue > 0)
            {
                iRowTemp++;
                sRowTemp = iRowTemp.ToString();
                // The two identical pad steps bring any number under three digits to three: 1
                // becomes "001" and 12 becomes "012", while 123 stays as it is. The suffix must
                // match the per-period field names in the fetched table.
                sRowTemp = sRowTemp.Length < 3 ? sRowTemp.Insert(0, "0") : sRowTemp;
                sRowTemp = sRowTemp.Length < 3 ? sRowTemp.Insert(0, "0") : sRowTemp;

                // A period ends one day before the same day a step later. With a step of 3
                // starting on the 1st of a month, the period ends on the last day of the second
                // month after it.
                dTmp = dTmp.AddMonths((int)textNumericData1.NumericValue);
                dTmp = dTmp.AddDays(-1);
                // Caps the final period at the end date. A range of seven months with a step of 3
                // therefore gives periods of 3, 3 and 1 months.
                dTmp = dTmp > (DateTime)textDate1.Value ? (DateTime)textDate1.Value : dTmp;

                // Each period hands four descriptors to PublicClass.InsertArray and keeps the
                // returned array. Each caption is prefixed with the period number, for example
                // "2/" for the second period.
                LocalColNames = PublicClass.InsertArray(LocalColNames,
                                                            new object[]
                                                            {
                                                                "SQuantity." + sRowTemp,
                                                                iRowTemp.ToString() + @"/" + EZInstance.GetTextString(335,false)+@"/"+EZInstance.GetTextString(1740,true),
                                                                "Number",
                                                                EZInstance.TextNumericFormat.Quantity,
                                                                false,90
                                                            }
                                                          );

                // Closing-quantity column for this period, with the same suffix so that
                // SQuantity.001 and EQuantity.001 belong together.
                LocalColNames = PublicClass.InsertArray(LocalColNames,
                                                            new object[]
                                                            {
                                                                "EQuantity." + sRowTemp,
                                                                iRowTemp.ToString() + @"/" + EZInstance.GetTextString(335,false)+@"/"+EZInstance.GetTextString(1741,true),
                                                                "Number",
                                                                EZInstance.TextNumericFormat.Quantity,
                                                                false,90
                                                            }
                                                          );

                // The grid formats price with LocalPrice, which is unlike the print layout.
                LocalColNames = PublicClass.InsertArray(LocalColNames,
                                                            new object[]
                                                            {
                                                                "Price." + sRowTemp,
                                                                iRowTemp.ToString() + @"/" + EZInstance.GetTextString(336,true),
                                                                "Number",
                                                                EZInstance.TextNumericFormat.LocalPrice,
                                                                false,90
                                                            }
                                                          );


                // Amount is 110 wide, unlike the 90 of the other three period columns, as in the
                // fixed layout.
                LocalColNames = PublicClass.InsertArray(LocalColNames,
                                                            new object[]
                                                            {
                                                                "Amount." + sRowTemp,
                                                                iRowTemp.ToString() + @"/" + EZInstance.GetTextString(337,true),
                                                                "Number",
                                                                EZInstance.TextNumericFormat.LocalAmount,
                                                                false,110
                                                            }
                                                          );

                // The next period starts the day after this one ends. After a capped period this
                // moves past the end date, so the loop stops.
                dTmp = dTmp.AddDays(1);
            }
            // Runs only after LocalColNames holds every period, so the base step sees the final
            // column list.
            base.OnGenerateColumns();
            // The base report step runs after the table and the columns are both set.
            base.OnMakeReport();


        }

        /*================================================================================
		â–ˆâ–ˆâ–ˆ	HAM XUAT BAO CAO RA EXCEL													
		================================================================================*/
        protected override void OnExportToExcel()
        {
            // Exports the grid itself, not LocalTable, under the form's caption.
            FormExportToExcel fETE = new FormExportToExcel(Text, DataGridBrowser);
            fETE.CheckCrossTab = true;
            // The cross-tab settings match the grid built in OnMakeReport: CrossTabNumber 4 equals
            // the four columns each period adds, and FirstTabTitle reuses text 463, which heads
            // the leading item columns.
            fETE.FirstTabColumn = 3;
            fETE.FirstTabTitle = EZInstance.GetTextString(463, true);
            fETE.CrossTabNumber = 4;
            // Show rather than ShowDialog, so this method returns while the export form stays
            // open.
            fETE.Show();
        }

        /*================================================================================
		â–ˆâ–ˆâ–ˆ	HAM TAO MAU BAO CAO															
		================================================================================*/
        protected override void OnPrint(bool pb_Printed)
        {
            //Khai báo DynamicReportClass và thiết lập giá trị
            DynamicReportClass dTmp = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Landscape, ReportTitle.ToUpper(), ReportSerial, LocalTable, DataGridBrowser, "000000");

            //===============================================================================

            dTmp.CreateDateTimeTextbox(DateTimeString);

            // Adds a filter line only when a group is chosen. The line reads label text, then the
            // merged display and Data2 names, then the code in braces.
            if (!string.IsNullOrEmpty(textSearch1.Value.ToString()))
                dTmp.CreateDateTimeTextbox(EZInstance.GetReportString(540) + @":" + EZInstance.MergeReportString(textCtrl1.Value, textSearch1.GetFieldData("Data2")) + @"/" + @"{" + textSearch1.Value + @"}");

            // Adds the same kind of line for the detail lookup, captioned with report string 463.
            if (!string.IsNullOrEmpty(textSearchDetail.Value.ToString()))
                dTmp.CreateDateTimeTextbox(EZInstance.GetReportString(463) + @":" + EZInstance.MergeReportString(textCtrl.Value, textSearchDetail.GetFieldData("Data2")) + @"/" + @"{" + textSearchDetail.Value + @"}");
            //===============================================================================

            dTmp.HeaderBand.Height = 2;

            // The heading spans the three item columns below it: 2.5 + 6 + 1.2 = 9.7, which is
            // also where the first period starts.
            dTmp.CreateHeaderTextbox(EZInstance.GetReportString(463), 0, 0, 9.7, 0.5);
            dTmp.CreateColumn(EZInstance.GetReportString(644), "Stt", "ROW", 0, 0.5, 2.5, 1, StiTextHorAlignment.Left, null);
            // ct1 is kept because its position is changed per row at print time by
            // FormKTH03ETViewer_BeforePrint.
            StiText ct1 = dTmp.CreateColumn(EZInstance.GetReportString(1184), "Data1", EZInstance.MergeReportString(true, "Data1", "Data2"), 2.5, 0.5, 6, 1, StiTextHorAlignment.Left, null);
            dTmp.CreateColumn(EZInstance.GetReportString(334), "ItemCode", "ItemCode", 8.5, 0.5, 1.2, 1, StiTextHorAlignment.Left, null);

            // Removes ct1's borders.
            ct1.Border.Side = StiBorderSides.None;

            dTmp.PrintCreator(2, false);
            dTmp.PrintChiefAccountant(17.7);

            // This is the same period walk as OnMakeReport, so the print fields SQuantity.001 and
            // onward match the grid. dDeltaWidth is the left edge of the next period block, and
            // dWidthDetail is the width of one of its four columns.
            DateTime dTmp2 = (DateTime)textDate.Value;
            int iRowTemp = 0;
            // -1 means no continuation page is open. Otherwise it holds the 0-based slot of the
            // period on the current continuation page.
            int iRowTemp2 = -1;
            double dDeltaWidth = 9.7;
            double dWidthDetail = 2.25;
            string sRowTemp = string.Empty;
            while (dTmp2 < (DateTime)textDate1.Value && (int)textNumericData1.NumericValue > 0)
            {
                iRowTemp++;
                sRowTemp = iRowTemp.ToString();
                sRowTemp = sRowTemp.Length < 3 ? sRowTemp.Insert(0, "0") : sRowTemp;
                sRowTemp = sRowTemp.Length < 3 ? sRowTemp.Insert(0, "0") : sRowTemp;
                dTmp2 = dTmp2.AddMonths((int)textNumericData1.NumericValue);
                dTmp2 = dTmp2.AddDays(-1);
                dTmp2 = dTmp2 > (DateTime)textDate1.Value ? (DateTime)textDate1.Value : dTmp2;

                #region "Normalized create multi period"
                // The first two periods share page one with the item columns. Each block is 2.25 ×
                // 4 = 9 wide, so period 1 covers 9.7 to 18.7 and period 2 covers 18.7 to 27.7.
                if (iRowTemp < 3)
                {
                    //Create thời gian
                    dTmp.CreateHeaderTextbox(EZInstance.GetReportString(1738) + @":" + iRowTemp.ToString(), dDeltaWidth + (iRowTemp - 1) * dWidthDetail * 4, 0, dWidthDetail * 4, 0.5);
                    // The text-335 heading covers only the two quantity columns; price and amount
                    // start at 0.5 and are 1 high, so they fill the space beside it. The second
                    // CreateColumn argument numbers the columns across periods, for example "5" to
                    // "8" for period 2.
                    dTmp.CreateHeaderTextbox(EZInstance.GetReportString(335), dDeltaWidth + (iRowTemp - 1) * dWidthDetail * 4, 0.5, dWidthDetail * 2, 0.5);

                    //Create Slg đầu kỳ
                    dTmp.CreateColumn(EZInstance.GetReportString(1740), ((iRowTemp - 1) * 4 + 1).ToString(),
                                        "SQuantity." + sRowTemp, dDeltaWidth + (iRowTemp - 1) * 4 * dWidthDetail, 1, dWidthDetail, 0.5,
                                        StiTextHorAlignment.Right, dTmp.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity)
                                      );

                    //Create Slg cuối kỳ
                    dTmp.CreateColumn(EZInstance.GetReportString(1741), ((iRowTemp - 1) * 4 + 2).ToString(),
                                        "EQuantity." + sRowTemp, dDeltaWidth + (iRowTemp - 1) * 4 * dWidthDetail + dWidthDetail, 1,
                                        dWidthDetail, 0.5, StiTextHorAlignment.Right, dTmp.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));

                    //Create đơn giá
                    dTmp.CreateColumn(EZInstance.GetReportString(336), ((iRowTemp - 1) * 4 + 3).ToString(), "Price." + sRowTemp,
                                        dDeltaWidth + (iRowTemp - 1) * 4 * dWidthDetail + 2 * dWidthDetail, 0.5,
                                        dWidthDetail, 1, StiTextHorAlignment.Right, dTmp.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));

                    //Create thành tiền
                    dTmp.CreateColumn(EZInstance.GetReportString(337), ((iRowTemp - 1) * 4 + 4).ToString(), "Amount." + sRowTemp,
                                        dDeltaWidth + (iRowTemp - 1) * 4 * dWidthDetail + 3 * dWidthDetail, 0.5,
                                        dWidthDetail, 1, StiTextHorAlignment.Right, dTmp.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                }
                else
                {
                    // Continuation pages carry no item columns, so the column width grows to 2.31.
                    // That width stays in effect for every later period.
                    dWidthDetail = 2.31;
                    if (iRowTemp2 == -1)
                    {
                        // Opens a new landscape page for the first period that does not fit, and
                        // again after each page is filled.
                        dTmp.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
                        dTmp.HeaderBand.Height = 2;
                    }
                    iRowTemp2++;
                    // Slots 0, 1 and 2 start at 0, 9.24 and 18.48, because each block is 2.31 × 4
                    // = 9.24 wide.
                    dDeltaWidth = iRowTemp2 * dWidthDetail * 4;
                    // Slots 0 and 1 get full-width blocks, and slot 2 is stretched to the 27.7
                    // page edge below.
                    if (iRowTemp2 < 2)
                    {
                        //Create thời gian
                        dTmp.CreateHeaderTextbox(EZInstance.GetReportString(1738) + @":" + iRowTemp.ToString(), dDeltaWidth, 0, dWidthDetail * 4, 0.5);
                        dTmp.CreateHeaderTextbox(EZInstance.GetReportString(335), dDeltaWidth, 0.5, dWidthDetail * 2, 0.5);

                        //Create Slg đầu kỳ
                        dTmp.CreateColumn(EZInstance.GetReportString(1740), ((iRowTemp - 1) * 4 + 1).ToString(),
                                            "SQuantity." + sRowTemp, dDeltaWidth, 1, dWidthDetail, 0.5,
                                            StiTextHorAlignment.Right, dTmp.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity)
                                          );

                        //Create Slg cuối kỳ
                        dTmp.CreateColumn(EZInstance.GetReportString(1741), ((iRowTemp - 1) * 4 + 2).ToString(),
                                            "EQuantity." + sRowTemp, dDeltaWidth + dWidthDetail, 1,
                                            dWidthDetail, 0.5, StiTextHorAlignment.Right, dTmp.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));

                        //Create đơn giá
                        dTmp.CreateColumn(EZInstance.GetReportString(336), ((iRowTemp - 1) * 4 + 3).ToString(), "Price." + sRowTemp,
                                            dDeltaWidth + 2 * dWidthDetail, 0.5,
                                            dWidthDetail, 1, StiTextHorAlignment.Right, dTmp.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));

                        //Create thành tiền
                        dTmp.CreateColumn(EZInstance.GetReportString(337), ((iRowTemp - 1) * 4 + 4).ToString(), "Amount." + sRowTemp,
                                            dDeltaWidth + 3 * dWidthDetail, 0.5,
                                            dWidthDetail, 1, StiTextHorAlignment.Right, dTmp.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    }
                    else
                    {
                        //Create thời 
                        dTmp.CreateHeaderTextbox(EZInstance.GetReportString(1738) + @":" + iRowTemp.ToString(), dDeltaWidth, 0, 27.7 - dDeltaWidth, 0.5);

                        // This is the last block on the page. Its title is 27.7 − 18.48 = 9.22
                        // wide, and its Amount column is 27.7 − 18.48 − 6.93 = 2.29 wide.
                        dTmp.CreateHeaderTextbox(EZInstance.GetReportString(335), dDeltaWidth, 0.5, dWidthDetail * 2, 0.5);
                        dTmp.CreateColumn(EZInstance.GetReportString(1740), ((iRowTemp - 1) * 4 + 1).ToString(),
                                            "SQuantity." + sRowTemp, dDeltaWidth, 1, dWidthDetail, 0.5,
                                            StiTextHorAlignment.Right, dTmp.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity)
                                          );

                        //Create Slg cuối kỳ
                        dTmp.CreateColumn(EZInstance.GetReportString(1741), ((iRowTemp - 1) * 4 + 2).ToString(),
                                            "EQuantity." + sRowTemp, dDeltaWidth + dWidthDetail, 1,
                                            dWidthDetail, 0.5, StiTextHorAlignment.Right, dTmp.CreateNumberFormat(EZInstance.TextNumericFormat.Quantity));

                        //Create đơn giá
                        dTmp.CreateColumn(EZInstance.GetReportString(336), ((iRowTemp - 1) * 4 + 3).ToString(), "Price." + sRowTemp,
                                            dDeltaWidth + 2 * dWidthDetail, 0.5,
                                            dWidthDetail, 1, StiTextHorAlignment.Right, dTmp.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));

                        //Create thành tiền
                        dTmp.CreateColumn(EZInstance.GetReportString(337), ((iRowTemp - 1) * 4 + 4).ToString(), "Amount." + sRowTemp,
                                            dDeltaWidth + 3 * dWidthDetail, 0.5,
                                            27.7 - dDeltaWidth - 3 * dWidthDetail, 1, StiTextHorAlignment.Right, dTmp.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                        // Resetting to -1 makes the next period open a fresh page. Each
                        // continuation page therefore holds three periods, and the last one may
                        // hold fewer.
                        iRowTemp2 = -1;
                    }
                }
                #endregion

                // The next period starts the day after this one ends, as in OnMakeReport.
                dTmp2 = dTmp2.AddDays(1);
            }

            // The handler is attached to the component found in CompiledReport by ct1's name, so
            // it hooks the instance the compiled report renders rather than the template built
            // above.
            dTmp.DynamicReport.Compile();
            ct1 = dTmp.DynamicReport.CompiledReport.GetComponentByName(ct1.Name) as StiText;
            ct1.BeforePrint += new EventHandler(FormKTH03ETViewer_BeforePrint);

            // The report is handed to the base class, and OnPrintRuntime acts on pb_Printed.
            StimulRuntimeReport = dTmp.DynamicReport;
            OnPrintRuntime(pb_Printed);
        }


        #region New update
        /// <summary>
        /// Moves the Data1 cell right by 0.3 for each RowNumber step above 1 and narrows it by the
        /// same amount, so its right edge stays at 8.5 beside ItemCode. At RowNumber 3 it has Left
        /// 3.1 and Width 5.4. RowNumber is read from the first data source's current row and
        /// unboxed as int.
        /// </summary>
        void FormKTH03ETViewer_BeforePrint(object sender, EventArgs e)
        {
            ((StiText)sender).Left = 2.5 + ((int)((StiText)sender).Report.DataSources[0]["RowNumber"] - 1) * .3;
            ((StiText)sender).Width = 6 - ((int)((StiText)sender).Report.DataSources[0]["RowNumber"] - 1) * .3;
        }
        #endregion


        /*================================================================================
		â–ˆâ–ˆâ–ˆ	HAM HUY										
		================================================================================*/
        protected override void Dispose(bool disposing)
        {


            // Only an explicit Dispose releases the designer container; during finalization,
            // managed components are left alone.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Called in every case so that the base form releases its own resources.
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH03ETViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.textCtrl = new RALNOBEX.Controls.TextControl();
            this.textSearchDetail = new RALNOBEX.Controls.TextSearch();
            this.labelOrder = new RALNOBEX.Controls.LabelControl();
            this.textCtrl1 = new RALNOBEX.Controls.TextControl();
            this.textSearch1 = new RALNOBEX.Controls.TextSearch();
            this.labelOrder1 = new RALNOBEX.Controls.LabelControl();
            this.textDate1 = new RALNOBEX.Controls.TextDate();
            this.labelDate1 = new RALNOBEX.Controls.LabelControl();
            this.textDate = new RALNOBEX.Controls.TextDate();
            this.labelDate = new RALNOBEX.Controls.LabelControl();
            this.labelData3 = new RALNOBEX.Controls.LabelControl();
            this.textData1 = new RALNOBEX.Controls.TextOption();
            this.lblData1 = new RALNOBEX.Controls.LabelControl();
            this.lblData6 = new RALNOBEX.Controls.LabelControl();
            this.textData2 = new RALNOBEX.Controls.TextOption();
            this.labelData2 = new RALNOBEX.Controls.LabelControl();
            this.labelDetail = new RALNOBEX.Controls.LabelControl();
            this.textData = new RALNOBEX.Controls.TextOption();
            this.labelData = new RALNOBEX.Controls.LabelControl();
            this.textNumericData1 = new RALNOBEX.Controls.TextNumeric();
            this.lblData = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            base.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textNumericData1);
            this.ReportContainer.Panel1.Controls.Add(this.labelData);
            this.ReportContainer.Panel1.Controls.Add(this.labelData2);
            this.ReportContainer.Panel1.Controls.Add(this.labelData3);
            this.ReportContainer.Panel1.Controls.Add(this.textData);
            this.ReportContainer.Panel1.Controls.Add(this.lblData);
            this.ReportContainer.Panel1.Controls.Add(this.labelDetail);
            this.ReportContainer.Panel1.Controls.Add(this.textData2);
            this.ReportContainer.Panel1.Controls.Add(this.lblData6);
            this.ReportContainer.Panel1.Controls.Add(this.textData1);
            this.ReportContainer.Panel1.Controls.Add(this.lblData1);
            this.ReportContainer.Panel1.Controls.Add(this.textDate1);
            this.ReportContainer.Panel1.Controls.Add(this.labelDate1);
            this.ReportContainer.Panel1.Controls.Add(this.textDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelDate);
            this.ReportContainer.Panel1.Controls.Add(this.textCtrl1);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch1);
            this.ReportContainer.Panel1.Controls.Add(this.labelOrder1);
            this.ReportContainer.Panel1.Controls.Add(this.textCtrl);
            this.ReportContainer.Panel1.Controls.Add(this.textSearchDetail);
            this.ReportContainer.Panel1.Controls.Add(this.labelOrder);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // textCtrl
            // 
            this.textCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textCtrl.BackColor = System.Drawing.SystemColors.Control;
            this.textCtrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textCtrl.CheckTextSearched = false;
            this.textCtrl.DisabledForeColor = System.Drawing.Color.Blue;
            this.textCtrl.Enabled = false;
            this.textCtrl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCtrl.ForeColor = System.Drawing.Color.Blue;
            this.textCtrl.Location = new System.Drawing.Point(239, 46);
            this.textCtrl.Name = "textCtrl";
            this.textCtrl.OldValue = null;
            this.textCtrl.Size = new System.Drawing.Size(670, 13);
            this.textCtrl.TabIndex = 90;
            this.textCtrl.Value = ((object)(resources.GetObject("textCtrl.Value")));
            // 
            // textSearchDetail
            // 
            this.textSearchDetail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchDetail.CheckTextSearched = false;
            this.textSearchDetail.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchDetail.EmptyIsValid = true;
            this.textSearchDetail.FieldDisplay = "Data1";
            this.textSearchDetail.FieldName = "";
            this.textSearchDetail.FirstFilter = "SUBSIDIARYCODE=\'{0}\' AND DETAIL=TRUE";
            this.textSearchDetail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearchDetail.FoundIsValid = true;
            this.textSearchDetail.Location = new System.Drawing.Point(133, 42);
            this.textSearchDetail.MaxLength = 32;
            this.textSearchDetail.Name = "textSearchDetail";
            this.textSearchDetail.OldValue = null;
            this.textSearchDetail.Size = new System.Drawing.Size(100, 20);
            this.textSearchDetail.TabIndex = 1;
            this.textSearchDetail.TableName = "GROUPITEM";
            this.textSearchDetail.TextDisplay = this.textCtrl;
            this.textSearchDetail.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textSearchDetail.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textSearchDetail.Value = ((object)(resources.GetObject("textSearchDetail.Value")));
            // 
            // labelOrder
            // 
            this.labelOrder.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelOrder.Location = new System.Drawing.Point(12, 38);
            this.labelOrder.Name = "labelOrder";
            this.labelOrder.Size = new System.Drawing.Size(110, 28);
            this.labelOrder.TabIndex = 89;
            this.labelOrder.Text = "labelControl1";
            this.labelOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOrder.TextStringID = 463;
            // 
            // textCtrl1
            // 
            this.textCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textCtrl1.BackColor = System.Drawing.SystemColors.Control;
            this.textCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textCtrl1.CheckTextSearched = false;
            this.textCtrl1.DisabledForeColor = System.Drawing.Color.Blue;
            this.textCtrl1.Enabled = false;
            this.textCtrl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCtrl1.ForeColor = System.Drawing.Color.Blue;
            this.textCtrl1.Location = new System.Drawing.Point(239, 14);
            this.textCtrl1.Name = "textCtrl1";
            this.textCtrl1.OldValue = null;
            this.textCtrl1.Size = new System.Drawing.Size(670, 13);
            this.textCtrl1.TabIndex = 95;
            this.textCtrl1.Value = ((object)(resources.GetObject("textCtrl1.Value")));
            // 
            // textSearch1
            // 
            this.textSearch1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch1.CheckTextSearched = false;
            this.textSearch1.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch1.EmptyIsValid = true;
            this.textSearch1.FieldDisplay = "Data1";
            this.textSearch1.FieldName = "";
            this.textSearch1.FirstFilter = "SUBSIDIARYCODE=\'{0}\' AND DETAIL=TRUE AND ItemCode LIKE \'JO%\'";
            this.textSearch1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearch1.FoundIsValid = true;
            this.textSearch1.Location = new System.Drawing.Point(133, 10);
            this.textSearch1.MaxLength = 32;
            this.textSearch1.Name = "textSearch1";
            this.textSearch1.OldValue = null;
            this.textSearch1.Size = new System.Drawing.Size(100, 20);
            this.textSearch1.TabIndex = 0;
            this.textSearch1.TableName = "GROUPITEM";
            this.textSearch1.TextDisplay = this.textCtrl1;
            this.textSearch1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textSearch1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textSearch1.Value = ((object)(resources.GetObject("textSearch1.Value")));
            // 
            // labelOrder1
            // 
            this.labelOrder1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelOrder1.Location = new System.Drawing.Point(12, 6);
            this.labelOrder1.Name = "labelOrder1";
            this.labelOrder1.Size = new System.Drawing.Size(110, 28);
            this.labelOrder1.TabIndex = 94;
            this.labelOrder1.Text = "labelControl1";
            this.labelOrder1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOrder1.TextStringID = 540;
            // 
            // textDate1
            // 
            this.textDate1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate1.Location = new System.Drawing.Point(361, 170);
            this.textDate1.Mask = "##/##/####";
            this.textDate1.Name = "textDate1";
            this.textDate1.OldValue = null;
            this.textDate1.Size = new System.Drawing.Size(100, 20);
            this.textDate1.TabIndex = 6;
            this.textDate1.Value = ((object)(resources.GetObject("textDate1.Value")));
            // 
            // labelDate1
            // 
            this.labelDate1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelDate1.Location = new System.Drawing.Point(245, 166);
            this.labelDate1.Name = "labelDate1";
            this.labelDate1.Size = new System.Drawing.Size(110, 28);
            this.labelDate1.TabIndex = 97;
            this.labelDate1.Text = "labelControl1";
            this.labelDate1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate1.TextStringID = 272;
            // 
            // textDate
            // 
            this.textDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate.Location = new System.Drawing.Point(133, 170);
            this.textDate.Mask = "##/##/####";
            this.textDate.Name = "textDate";
            this.textDate.OldValue = null;
            this.textDate.Size = new System.Drawing.Size(100, 20);
            this.textDate.TabIndex = 5;
            this.textDate.Value = ((object)(resources.GetObject("textDate.Value")));
            // 
            // labelDate
            // 
            this.labelDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelDate.Location = new System.Drawing.Point(12, 166);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(110, 28);
            this.labelDate.TabIndex = 98;
            this.labelDate.Text = "labelControl1";
            this.labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDate.TextStringID = 273;
            // 
            // labelData3
            // 
            this.labelData3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelData3.ForeColor = System.Drawing.Color.Blue;
            this.labelData3.Location = new System.Drawing.Point(162, 70);
            this.labelData3.Name = "lblData6";
            this.labelData3.Size = new System.Drawing.Size(670, 28);
            this.labelData3.TabIndex = 101;
            this.labelData3.Text = "labelControl1";
            this.labelData3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelData3.TextStringID = 1475;
            // 
            // textData1
            // 
            this.textData1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textData1.CheckTextSearched = false;
            this.textData1.DisabledForeColor = System.Drawing.Color.Empty;
            this.textData1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textData1.InputMask = "<LA>";
            this.textData1.Location = new System.Drawing.Point(133, 74);
            this.textData1.Name = "textData1";
            this.textData1.OldValue = null;
            this.textData1.Size = new System.Drawing.Size(23, 20);
            this.textData1.TabIndex = 2;
            this.textData1.Text = "P";
            this.textData1.Value = "P";
            // 
            // lblData1
            // 
            this.lblData1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblData1.Location = new System.Drawing.Point(12, 70);
            this.lblData1.Name = "labelData";
            this.lblData1.Size = new System.Drawing.Size(110, 28);
            this.lblData1.TabIndex = 99;
            this.lblData1.Text = "labelControl1";
            this.lblData1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblData1.TextStringID = 1474;
            // 
            // lblData6
            // 
            this.lblData6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblData6.Location = new System.Drawing.Point(12, 102);
            this.lblData6.Name = "labelData3";
            this.lblData6.Size = new System.Drawing.Size(110, 28);
            this.lblData6.TabIndex = 99;
            this.lblData6.Text = "labelControl1";
            this.lblData6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblData6.TextStringID = 1476;
            // 
            // textData2
            // 
            this.textData2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textData2.CheckTextSearched = false;
            this.textData2.DisabledForeColor = System.Drawing.Color.Empty;
            this.textData2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textData2.InputMask = "<LA>";
            this.textData2.Location = new System.Drawing.Point(133, 106);
            this.textData2.Name = "textData2";
            this.textData2.OldValue = null;
            this.textData2.Size = new System.Drawing.Size(23, 20);
            this.textData2.TabIndex = 3;
            this.textData2.Text = "N";
            this.textData2.Value = "N";
            // 
            // labelData2
            // 
            this.labelData2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelData2.ForeColor = System.Drawing.Color.Blue;
            this.labelData2.Location = new System.Drawing.Point(162, 102);
            this.labelData2.Name = "lblData5";
            this.labelData2.Size = new System.Drawing.Size(670, 28);
            this.labelData2.TabIndex = 101;
            this.labelData2.Text = "labelControl1";
            this.labelData2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelData2.TextStringID = 1477;
            // 
            // labelDetail
            // 
            this.labelDetail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelDetail.Location = new System.Drawing.Point(12, 134);
            this.labelDetail.Name = "labelData";
            this.labelDetail.Size = new System.Drawing.Size(110, 28);
            this.labelDetail.TabIndex = 99;
            this.labelDetail.Text = "labelControl1";
            this.labelDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDetail.TextStringID = 1478;
            // 
            // textData
            // 
            this.textData.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textData.CheckTextSearched = false;
            this.textData.DisabledForeColor = System.Drawing.Color.Empty;
            this.textData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textData.InputMask = "<LA>";
            this.textData.Location = new System.Drawing.Point(133, 138);
            this.textData.Name = "textData";
            this.textData.OldValue = null;
            this.textData.Size = new System.Drawing.Size(23, 20);
            this.textData.TabIndex = 4;
            this.textData.Text = "Y";
            this.textData.Value = "Y";
            // 
            // labelData
            // 
            this.labelData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelData.ForeColor = System.Drawing.Color.Blue;
            this.labelData.Location = new System.Drawing.Point(162, 134);
            this.labelData.Name = "labelData4";
            this.labelData.Size = new System.Drawing.Size(670, 28);
            this.labelData.TabIndex = 101;
            this.labelData.Text = "labelControl1";
            this.labelData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelData.TextStringID = 1479;
            // 
            // textNumericData1
            // 
            this.textNumericData1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textNumericData1.Location = new System.Drawing.Point(597, 170);
            this.textNumericData1.Name = "textData3";
            this.textNumericData1.NumericValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.textNumericData1.OldValue = null;
            this.textNumericData1.Size = new System.Drawing.Size(40, 20);
            this.textNumericData1.TabIndex = 7;
            this.textNumericData1.Text = "1";
            this.textNumericData1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumericData1.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.IntNumber;
            this.textNumericData1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblData
            // 
            this.lblData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblData.Location = new System.Drawing.Point(481, 166);
            this.lblData.Name = "lblData1";
            this.lblData.Size = new System.Drawing.Size(110, 28);
            this.lblData.TabIndex = 99;
            this.lblData.Text = "labelControl1";
            this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblData.TextStringID = 1596;
            // 
            // FormKTH03ETViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "SUBSIDIARYCODE <> ''";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH03ETViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
