/*
 * Report viewer that takes a working-date range plus an optional vendor code and item code, loads
 * the matching rows and passes caption texts to the report. The base viewer drives it through
 * three overrides. OnGenerateColumns defines the grid columns. OnMakeReport reads the inputs,
 * saves the date range and fills LocalTable. OnSendParameters copies the date caption and the
 * filter captions into StimulReport. The range is read from and written back to EZInstance, so a
 * new viewer opens with the range that was last reported.
 */
using System;
using System.Windows.Forms;
using PublicClass;
using RALNOBEX.Controls;


namespace RALNOBEX.ReportForms
{
    public partial class FormDMVT01Viewer : FormReportViewer
    {
        public FormDMVT01Viewer()
        {
            InitializeComponent();
            // Fills both date boxes from the range in EZInstance, which OnMakeReport overwrites on
            // each run.
            textWorkingDate1All.Value = EZInstance.StartWorkingDate;
            textWorkingDate2All.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Rebuilds the column definitions on each call. Each row holds a field name, a caption
        /// joined from text strings with " - ", a .NET type name, a numeric format or null, a false
        /// flag and a number.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Clearing first stops repeated calls from adding duplicate language entries. ITEMNA01
            // is tied to the local interface language and ITEMNA02 to the foreign one.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ITEMNA01"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ITEMNA02"));

            // Without two sale prices the grid has nine columns. With them, ADUPRC is inserted
            // after OPUNQTY and IADUPRC is added after OPUPRC, which gives eleven.
            if (EZInstance.UsedTwoSalePrice == false)
            {
                LocalColNames = new object[][] {
                new object[] {"SALEDT", EZInstance.GetTextString(284, true), "System.DateTime", null, false, 110},
                new object[] {"BOKNO", EZInstance.GetTextString(1945, false) + " - " + EZInstance.GetTextString(644, true), "System.String", null, false, 80},
                new object[] {"ITEMNA01", EZInstance.GetTextString(1945, false) + " - " +
                 EZInstance.GetTextString(1184, false) + " - " +
                 EZInstance.GetTextString(622, true), "System.String", null, false, 250},
                new object[] {"ITEMNA02", EZInstance.GetTextString(1945, false) + " - " +
                 EZInstance.GetTextString(1184, false) + " - " +
                 EZInstance.GetTextString(623, true), "System.String", null, false, 250},
                new object[] {"TRSEQNO", EZInstance.GetTextString(1945, false) + " - " +  EZInstance.GetTextString(334, true), "System.String", null, false, 40},
                new object[] {"IPUNQTY", EZInstance.GetTextString(1298, false) + " - " +
                 EZInstance.GetTextString(1915, true), "System.Int32", EZInstance.TextNumericFormat.LocalPrice, false, 90},
                new object[] {"OPUNQTY", EZInstance.GetTextString(1298, false) + " - " +
                 EZInstance.GetTextString(1591, true), "System.Int32", EZInstance.TextNumericFormat.LocalPrice, false, 90},
                new object[] {"IPUPRC", EZInstance.GetTextString(1299, false) + " - " +
                 EZInstance.GetTextString(1915, true), "System.Int32", EZInstance.TextNumericFormat.LocalPrice, false, 90},
                new object[] {"OPUPRC", EZInstance.GetTextString(1299, false) + " - " +
                 EZInstance.GetTextString(1591, true), "System.Int32", EZInstance.TextNumericFormat.LocalPrice, false, 90}
                };
            }
            else
            {
                LocalColNames = new object[][] {
                new object[] {"SALEDT", EZInstance.GetTextString(284, true), "System.DateTime", null, false, 110},
                new object[] {"BOKNO", EZInstance.GetTextString(1945, false) + " - " + EZInstance.GetTextString(644, true), "System.String", null, false, 80},
                new object[] {"ITEMNA01", EZInstance.GetTextString(1945, false) + " - " +
                 EZInstance.GetTextString(1184, false) + " - " +
                 EZInstance.GetTextString(622, true), "System.String", null, false, 250},
                new object[] {"ITEMNA02", EZInstance.GetTextString(1945, false) + " - " +
                 EZInstance.GetTextString(1184, false) + " - " +
                 EZInstance.GetTextString(623, true), "System.String", null, false, 250},
                new object[] {"TRSEQNO", EZInstance.GetTextString(1945, false) + " - " +  EZInstance.GetTextString(334, true), "System.String", null, false, 40},
                new object[] {"IPUNQTY", EZInstance.GetTextString(1298, false) + " - " +
                 EZInstance.GetTextString(1915, true), "System.Int32", EZInstance.TextNumericFormat.LocalPrice, false, 90},
                new object[] {"OPUNQTY", EZInstance.GetTextString(1298, false) + " - " +
                 EZInstance.GetTextString(1591, true), "System.Int32", EZInstance.TextNumericFormat.LocalPrice, false, 90},
                new object[] {"ADUPRC", EZInstance.GetTextString(1298, false) + " - " +
                 EZInstance.GetTextString(1307, true), "System.Int32", EZInstance.TextNumericFormat.LocalPrice, false, 90},
                new object[] {"IPUPRC", EZInstance.GetTextString(1299, false) + " - " +
                 EZInstance.GetTextString(1915, true), "System.Int32", EZInstance.TextNumericFormat.LocalPrice, false, 90},
                new object[] {"OPUPRC", EZInstance.GetTextString(1299, false) + " - " +
                 EZInstance.GetTextString(1591, true), "System.Int32", EZInstance.TextNumericFormat.LocalPrice, false, 90},
                new object[] {"IADUPRC", EZInstance.GetTextString(1299, false) + " - " +
                 EZInstance.GetTextString(1307, true), "System.Int32", EZInstance.TextNumericFormat.LocalPrice, false, 90}
                };
            }

            // Runs last so the base class sees the lists assigned above.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Saves the chosen range before the query runs; both casts assume the date boxes hold
            // DateTime values.
            EZInstance.StartWorkingDate = (System.DateTime)textWorkingDate1All.Value;
            EZInstance.EndWorkingDate = (System.DateTime)textWorkingDate2All.Value;

            // Joins report string 273, the start date, report string 1322 and the end date with ":
            // ", and keeps the result for OnSendParameters.
            DateTimeString = EZInstance.GetReportString(273)
                 + ": " + String.Format("{0:yyyy/MM/dd}", textWorkingDate1All.Value)
                 + ": " + EZInstance.GetReportString(1322)
                 + ": " + String.Format("{0:yyyy/MM/dd}", textWorkingDate2All.Value);
            NorvaVel.ReportDataAccess reportDataAccess = new NorvaVel.ReportDataAccess();
            // Loads the rows into LocalTable before base.OnMakeReport runs, so the base class
            // works on the fresh data.
            LocalTable = reportDataAccess.DMVT01_Get(textWorkingDate1All.Value,
                   textWorkingDate2All.Value,
                   textVenAll.Value,
                   textItemAll.Value);

            base.OnMakeReport();
        }

        /// <summary>
        /// Uses the DateTimeString from the latest OnMakeReport. An empty vendor or item code sets
        /// its range caption to an empty string, so no earlier caption stays in place.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["StimulDateTimeString"] = DateTimeString;

            if (String.IsNullOrEmpty(textVenAll.Value.ToString()) == true)
            {
                StimulReport["StimulForRange1"] = string.Empty;
            }
            else
            {

                // For vendor code V01 the caption reads "<report string 1300>: <merged name>
                // (V01)". The merged name comes from MergeReportString over the display box and
                // the vendor's VENNA01 field.
                StimulReport["StimulForRange1"] = EZInstance.GetReportString(1300)
                     + ": "
                     + EZInstance.MergeReportString(textDispVenAll.Value, textVenAll.GetFieldData("VENNA01"))
                     + " (" + textVenAll.Value + ")";
            }

            if (String.IsNullOrEmpty(textItemAll.Value.ToString()) == true)
            {
                StimulReport["StimulForRange2"] = string.Empty;
            }
            else
            {

                // Unlike the vendor caption, this one uses only the display box text.
                StimulReport["StimulForRange2"] = EZInstance.GetReportString(322)
                     + ": "
                     + textDispItemAll.Value
                     + " (" + textItemAll.Value + ")";
            }
        }
    }
}
