/*
 * A yearly report viewer that lists item and customer figures for one calendar year, optionally
 * narrowed to a single item code and a single customer code. The constructor proposes a year.
 * OnGenerateColumns declares the grid columns. OnMakeReport turns the chosen year into a
 * January-to-December range and loads the data table. OnSendParameters passes the heading and the
 * active filter descriptions to the printed report. It reuses the DateTimeString that OnMakeReport
 * built, so it reflects the last year that was generated.
 */
namespace RALNOBEX.ReportForms
{
    using System;
    using System.Windows.Forms;

    public partial class FormKNS17Viewer :RALNOBEX.Controls.FormReportViewer
    {
        public FormKNS17Viewer()
        {
            InitializeComponent();

            // The year defaults to the shared end working date. OnMakeReport overwrites that date,
            // so a later instance of this form starts on the last year that was run.
            yearText.Value = EZInstance.EndWorkingDate.Year;
        }

        protected override void OnGenerateColumns()
        {
            // Each row holds the data field, the localized header, the column type and a numeric
            // format (null for text). Grouped headers are built as group label, a colon, then
            // column label.
            base.LocalColNames= new object[][]
            {
                new object[]{ "ITM_ITEM"       ,EZInstance.GetTextString(322,false)+":"+EZInstance.GetTextString(644,true),"TEXT"       ,null           },
                new object[]{ "PRNOM"         ,EZInstance.GetTextString(322,false)+":"+EZInstance.GetTextString(1184,true),"TEXT"       ,null           },
                new object[]{ "ITEM_DSC"      ,EZInstance.GetTextString(322,false)+":"+EZInstance.GetTextString(323,true),"TEXT"       ,null           },
                new object[]{ "CUS_NAME"      ,EZInstance.GetTextString(322,false)+":"+EZInstance.GetTextString(2090,true),"TEXT"       ,null           },
                new object[]{ "CUS_ADDRESS"   ,EZInstance.GetTextString(322,false)+":"+EZInstance.GetTextString(2103,true),"TEXT"       ,null           },

                new object[]{ "LOC_DSC"       ,EZInstance.GetTextString(2152,true),"TEXT"       ,null           },

                new object[]{ "ITR_PRELIM_TOT",EZInstance.GetTextString(21  ,true)        ,"NUMERIC",EZInstance.TextNumericFormat.LocalAmount},
                new object[]{ "ITR_NET_MO"    ,EZInstance.GetTextString(2108,true)        ,"NUMERIC",EZInstance.TextNumericFormat.LocalAmount},
                new object[]{ "ITR_QTY"       ,EZInstance.GetTextString(2109,false)+":"+EZInstance.GetTextString(2110,true),"NUMERIC",EZInstance.TextNumericFormat.Quantity    },
                new object[]{ "ITR_COST"      ,EZInstance.GetTextString(2109,false)+":"+EZInstance.GetTextString(1226,true),"NUMERIC",EZInstance.TextNumericFormat.LocalAmount},
                new object[]{ "SELLING_DISCOUNT"  ,EZInstance.GetTextString(2111,true)        ,"NUMERIC",EZInstance.TextNumericFormat.LocalAmount},
                new object[]{ "ITR_DISCOUNT"  ,EZInstance.GetTextString(2112,true)        ,"NUMERIC",EZInstance.TextNumericFormat.LocalAmount},
                
                new object[]{ "BLOCKED_DISCOUNT"  ,EZInstance.GetTextString(2113,true)        ,"NUMERIC",EZInstance.TextNumericFormat.LocalAmount},


                new object[]{ "FINE_DUE_DISCOUNT" ,"Descuento Mora"        ,"NUMERIC",EZInstance.TextNumericFormat.LocalAmount},

                new object[]{ "CURRENCY_AMOUNT"  ,EZInstance.GetTextString(2115,false)+":"+EZInstance.GetTextString(2133,true),"NUMERIC",EZInstance.TextNumericFormat.LocalAmount},

                new object[]{ "EXCHANGE"  ,EZInstance.GetTextString(2115,false)+":"+EZInstance.GetTextString(2153,true),"NUMERIC",EZInstance.TextNumericFormat.LocalAmount},
                new object[]{ "DebitNoteAmount"  ,EZInstance.GetTextString(2115,false)+":"+EZInstance.GetTextString(2154,true),"NUMERIC",EZInstance.TextNumericFormat.LocalAmount},
                new object[]{ "Total"  ,EZInstance.GetTextString(2115,false)+":"+EZInstance.GetTextString(2155,true),"NUMERIC",EZInstance.TextNumericFormat.LocalAmount},

            };

            // The base call comes after LocalColNames is assigned, so it receives this report's
            // column list.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            DateTime startingDate, endingDate;

            // The year is taken as a whole number; for example, 2023 gives 1 January 2023.
            startingDate = new DateTime((int)(yearText.NumericValue), 1, 1);

            // Adding one year and subtracting one day gives the last day of the same year, for
            // example 31 December 2023, whatever the length of February.
            endingDate = startingDate.AddYears(1).AddDays(-1);

            // The range is stored in the shared working dates as well as passed to the query, so
            // other code reading EZInstance sees the year just reported.
            EZInstance.StartWorkingDate = startingDate;
            EZInstance.EndWorkingDate = endingDate;

            // The heading is the year label, a colon and the year, for example "...:2023".
            DateTimeString = EZInstance.GetReportString(1025) + ":" + yearText.NumericValue.ToString();

            NorvaVel.ReportDataAccess objReport = new NorvaVel.ReportDataAccess();

            // The item and customer codes are passed as entered; the search controls accept an
            // empty value as valid.
            LocalTable = objReport.KNS17_Get(
                                             EZInstance.Subsidiaries,
                                             startingDate,
                                             endingDate,
                                             itemCodeSearch.Value,
                                             customerCodeSearch.Value,
                                             CurrencyIndex,
                                             EZInstance.DefLanguage,
                                             EZInstance.UserName
                                            );

            // The base runs after LocalTable holds the fetched rows.
            base.OnMakeReport();
        }

        /// <summary>
        /// Sets the parameters for report
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport[ "DateTimeString"] = DateTimeString;

            // The Item parameter is set only when an item code was entered. It combines the label,
            // the code and the description that itemCodeSearch shows in textControl2.
            if (!string.IsNullOrEmpty(itemCodeSearch.Value.ToString()))
            {
                StimulReport["Item"] = EZInstance.GetReportString(323) + ": " + itemCodeSearch.Text + ". " + textControl2.Text;
            }
            if (!string.IsNullOrEmpty(customerCodeSearch.Value.ToString()))
            {
                // The customer filter follows the same rule, using the description shown in
                // textControl3.
                StimulReport["Customer"] = EZInstance.GetReportString(322) + ": " + customerCodeSearch.Text + ". " + textControl3.Text;
            }
        }
    }
}
