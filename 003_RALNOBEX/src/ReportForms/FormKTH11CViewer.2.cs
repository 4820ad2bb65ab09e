/*
 * Runs a report viewer form: it collects a date range and five code filters, loads the result rows
 * through ReportDataAccess.KTH11_Get into LocalTable, and hands caption strings to a Stimulsoft
 * report. The parameterised constructor fills every filter and runs OnMakeReport at once, while
 * the default one only presets values and waits for the user. OnMakeReport writes the dates back
 * into the shared EZInstance working period and builds DateTimeString, which OnSendParameters
 * later passes to the report. OnGenerateColumns defines three column layouts (local, foreign, both
 * currencies) over the same column keys, and OnShowDetail opens a FormKCT04MHViewer for the
 * selected grid row with this form's filters.
 */
using System;
using System.Data;
using System.Windows.Forms;

using NorvaVel;

using static RALNOBEX.PublicClass;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    #region SYSTEM FORM

    /// <summary> Summary description for FormKTH11C </summary>
    public partial class FormKTH11CViewer : FormReportViewer
    {
        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region CONTROL DEFINITION

        // Account selection
        private TextControl TextPS_Ten_Tk;
        /// <summary>
        /// Search box whose value goes to KTH11_Get, the detail form and the first report caption;
        /// its name box is TextPS_Ten_Tk.
        /// </summary>
        private TextSearch TextPS_Tk;
        /// <summary>
        /// Designer gives it TextStringID 416, the same id OnSendParameters uses for the TextPS_Tk
        /// caption.
        /// </summary>
        private LabelControl lblStartWorkingDate;

        private TextControl TextPS_Ten_Dt;
        /// <summary>
        /// Its value is the last filter passed to KTH11_Get; the designer sets EmptyIsValid, so an
        /// empty code is allowed.
        /// </summary>
        private TextSearch TextPS_Ma_Dt;
        private TextControl TextPS_Ten_Nh;
        /// <summary>
        /// Filled from the constructor argument ps_Ma_Nh_Dt; empty codes are allowed as for the
        /// other optional filters.
        /// </summary>
        private TextSearch TextPS_Ma_Nh;

        /// <summary>
        /// TextStringID 325 in the designer, matching the caption id used for TextPS_Ma_Dt in
        /// OnSendParameters.
        /// </summary>
        private LabelControl lblPS_Ma_Dt;

        /// <summary>
        /// TextStringID 1040 in the designer, matching the caption id used for TextPS_Ma_Nh in
        /// OnSendParameters.
        /// </summary>
        private LabelControl lblPS_Ma_Nh;
        /// <summary>
        /// End date; OnMakeReport does nothing unless this and TextPD_Ngay_Ct1 both hold a
        /// DateTime.
        /// </summary>
        private TextDate TextPD_Ngay_Ct2;

        /// <summary>
        /// TextStringID 272 in the designer.
        /// </summary>
        private LabelControl lblchonngay_2;
        /// <summary>
        /// Start date; its value becomes EZInstance.StartWorkingDate each time the report runs.
        /// </summary>
        private TextDate TextPD_Ngay_Ct1;

        /// <summary>
        /// TextStringID 273 in the designer, the same id that opens DateTimeString.
        /// </summary>
        private LabelControl lblchonngay_1;

        private TextControl TextPS_Ten_Bp;
        private TextControl TextPS_Ten_Hd;
        /// <summary>
        /// Search box whose value goes to KTH11_Get, the detail form and the report caption keyed
        /// by report string 323.
        /// </summary>
        private TextSearch TextPS_Ma_Bp;
        private LabelControl lblPS_Ma_Bp;

        /// <summary>
        /// Its value is passed to KTH11_Get, but OnShowDetail puts the row value in its place when
        /// opening the detail form.
        /// </summary>
        private TextSearch TextPS_Ma_Hd;
        private LabelControl lblPS_Ma_Hd;

        #endregion

        #region INITIALIZATION AND DISPOSAL

        /// <summary> Constructor </summary>
        public FormKTH11CViewer()
        {
            // Unlike the parameterised constructor, this one only presets TextPS_Tk and the dates
            // and does not call OnMakeReport; the other filters keep their designer values.
            InitializeComponent();

            // Object
            TextPS_Tk.Value = StringDecryptor.Get(-2038280057);

            // Bien
            TextPS_Ten_Tk.Value = TextPS_Tk.GetFieldData(StringDecryptor.Get(-2038266403));

            // Date time
            TextPD_Ngay_Ct1.Value = EZInstance.StartWorkingDate;
            // The dates come from the shared working period, which OnMakeReport overwrites, so a
            // run here changes the default for the next form that reads it.
            TextPD_Ngay_Ct2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary> Constructor </summary>
        public FormKTH11CViewer(

            // Object 
            object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt,

            // Number
            int pi_Loai_Tte)
        {
            InitializeComponent();
            // Set before OnMakeReport runs, because KTH11_Get and OnShowDetail both read
            // CurrencyIndex.
            CurrencyIndex = pi_Loai_Tte;

            // Object
            TextPD_Ngay_Ct1.Value = pd_Ngay_Ct1;
            // An argument that is not a DateTime is accepted here, but it makes the OnMakeReport
            // call below return without loading data.
            TextPD_Ngay_Ct2.Value = pd_Ngay_Ct2;

            // Each code goes straight into its search box; the matching name boxes are filled
            // afterwards from these values.
            TextPS_Tk.Value = ps_Tk;
            TextPS_Ma_Bp.Value = ps_Ma_Bp;
            TextPS_Ma_Hd.Value = ps_Ma_Hd;
            TextPS_Ma_Nh.Value = ps_Ma_Nh_Dt;
            TextPS_Ma_Dt.Value = ps_Ma_Dt;

            // Variant
            TextPS_Ten_Tk.Value = TextPS_Tk.GetFieldData(StringDecryptor.Get(-2038266403));
            // Each name box is filled by GetFieldData with the same key the designer sets as that
            // search box's FieldDisplay.
            TextPS_Ten_Bp.Value = TextPS_Ma_Bp.GetFieldData(StringDecryptor.Get(-2038249204));
            TextPS_Ten_Hd.Value = TextPS_Ma_Hd.GetFieldData(StringDecryptor.Get(-2038247707));
            TextPS_Ten_Nh.Value = TextPS_Ma_Nh.GetFieldData(StringDecryptor.Get(-2038196321));
            TextPS_Ten_Dt.Value = TextPS_Ma_Dt.GetFieldData(StringDecryptor.Get(-2038298747));

            // Called last so the query sees every filter, name and CurrencyIndex already in place.
            OnMakeReport();
        }

        /// <summary> Clean up any resources being used </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the managed path (disposing true) and only when it
            // was created.
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #endregion

        #region REPORT EVENTS

        /// <summary>
        /// Each row is {column key, caption, a fixed kind string, numeric format}; the six text
        /// columns carry a null format and the amount columns carry a TextNumericFormat value.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            #region CLEAR DYNAMIC LANGUAGE COLUMS

            // Cleared first so repeated calls do not pile up duplicate entries; two fields are
            // then registered, one per interface language.
            DynamicLanguageColumns.Clear();
            // This key is also TextPS_Ma_Hd's FieldDisplay and the second column key in every
            // layout below.
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-2038247707)));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-2038195995)));

            #endregion
            #region LOCAL LANGUAGE

            // Eleven rows: six text columns whose captions join GetTextString parts with a fixed
            // separator string, then five amount columns in local format.
            LocalColNames = new object[][]
            {
                new object[] {StringDecryptor.Get(-2038239190), EZInstance.GetTextString( 324, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 644, true ), StringDecryptor.Get(-2038289322), null},
                new object[] {StringDecryptor.Get(-2038247707), EZInstance.GetTextString( 324, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1184, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 622, true ), StringDecryptor.Get(-2038289322), null},

                new object[] {StringDecryptor.Get(-2038195995), EZInstance.GetTextString( 324, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1184, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 623, true ), StringDecryptor.Get(-2038289322), null},

                new object[] {StringDecryptor.Get(-2038286771), EZInstance.GetTextString( 325, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 644, true ), StringDecryptor.Get(-2038289322), null},
                new object[] {StringDecryptor.Get(-2038298747), EZInstance.GetTextString( 325, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1184, true ), StringDecryptor.Get(-2038289322), null},
                new object[] {StringDecryptor.Get(-2038298699), EZInstance.GetTextString( 325, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 328, true ), StringDecryptor.Get(-2038289322), null},

                new object[] {StringDecryptor.Get(-2038258079), EZInstance.GetTextString( 1050, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},
                new object[] {StringDecryptor.Get(-2038258150), EZInstance.GetTextString( 552, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},

                new object[] {StringDecryptor.Get(-2038217022), EZInstance.GetTextString( 464, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1923, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},
                new object[] {StringDecryptor.Get(-2038216777), EZInstance.GetTextString( 464, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1924, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},

                new object[] {StringDecryptor.Get(-2038266644), EZInstance.GetTextString( 554, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},
            };

            #endregion
            #region FOREIGN LANGUAGE

            // The same six text columns as the local layout, but the five amount columns use their
            // own keys and the ForeignAmount format.
            ForeignColNames = new object[][]
            {
                new object[] {StringDecryptor.Get(-2038239190), EZInstance.GetTextString( 324, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 644, true ), StringDecryptor.Get(-2038289322), null},
                new object[] {StringDecryptor.Get(-2038247707), EZInstance.GetTextString( 324, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1184, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 622, true ), StringDecryptor.Get(-2038289322), null},

                new object[] {StringDecryptor.Get(-2038195995), EZInstance.GetTextString( 324, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1184, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 623, true ), StringDecryptor.Get(-2038289322), null},

                new object[] {StringDecryptor.Get(-2038286771), EZInstance.GetTextString( 325, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 644, true ), StringDecryptor.Get(-2038289322), null},
                new object[] {StringDecryptor.Get(-2038298747), EZInstance.GetTextString( 325, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1184, true ), StringDecryptor.Get(-2038289322), null},
                new object[] {StringDecryptor.Get(-2038298699), EZInstance.GetTextString( 325, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 328, true ), StringDecryptor.Get(-2038289322), null},

                new object[] {StringDecryptor.Get(-2038217628), EZInstance.GetTextString( 1050, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {StringDecryptor.Get(-2038248753), EZInstance.GetTextString( 552, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},

                new object[] {StringDecryptor.Get(-2038407340), EZInstance.GetTextString( 464, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1923, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {StringDecryptor.Get(-2038407357), EZInstance.GetTextString( 464, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1924, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},

                new object[] {StringDecryptor.Get(-2038266664), EZInstance.GetTextString( 554, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},
            };

            #endregion
            #region BOTH CURRENCY

            // Sixteen rows: the six text columns, the five local amount columns with captions
            // prefixed by EZInstance.DefaultCurrency, and the five foreign amount columns prefixed
            // by text string 320, reusing the keys from the two layouts above.
            BothCurrColNames = new object[][]
            {
                new object[] {StringDecryptor.Get(-2038239190), EZInstance.GetTextString( 324, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 644, true ), StringDecryptor.Get(-2038289322), null},
                new object[] {StringDecryptor.Get(-2038247707), EZInstance.GetTextString( 324, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1184, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 622, true ), StringDecryptor.Get(-2038289322), null},

                new object[] {StringDecryptor.Get(-2038195995), EZInstance.GetTextString( 324, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1184, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 623, true ), StringDecryptor.Get(-2038289322), null},

                new object[] {StringDecryptor.Get(-2038286771), EZInstance.GetTextString( 325, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 644, true ), StringDecryptor.Get(-2038289322), null},
                new object[] {StringDecryptor.Get(-2038298747), EZInstance.GetTextString( 325, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1184, true ), StringDecryptor.Get(-2038289322), null},
                new object[] {StringDecryptor.Get(-2038298699), EZInstance.GetTextString( 325, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 328, true ), StringDecryptor.Get(-2038289322), null},

                new object[] {StringDecryptor.Get(-2038258079), EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1050, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},
                new object[] {StringDecryptor.Get(-2038258150), EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 552, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},

                new object[] {StringDecryptor.Get(-2038217022), EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 464, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1923, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},
                new object[] {StringDecryptor.Get(-2038216777), EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 464, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1924, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},

                new object[] {StringDecryptor.Get(-2038266644), EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 554, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},

                new object[] {StringDecryptor.Get(-2038217628), EZInstance.GetTextString( 320, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1050, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {StringDecryptor.Get(-2038248753), EZInstance.GetTextString( 320, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 552, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},

                new object[] {StringDecryptor.Get(-2038407340), EZInstance.GetTextString( 320, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 464, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1923, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {StringDecryptor.Get(-2038407357), EZInstance.GetTextString( 320, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 464, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 1924, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},

                new object[] {StringDecryptor.Get(-2038266664), EZInstance.GetTextString( 320, false ) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString( 554, true ), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},
            };

            #endregion

            // Runs after the three arrays and DynamicLanguageColumns are set, so the base
            // implementation sees the current values.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Stops before touching the shared working period or the data when either date box
            // holds anything other than a DateTime, for example an empty value.
            if (!(TextPD_Ngay_Ct1.Value is DateTime) || !(TextPD_Ngay_Ct2.Value is DateTime))
                return;
            // DATE TIME STRING
            EZInstance.StartWorkingDate = (DateTime)TextPD_Ngay_Ct1.Value;
            // Writes both dates back to EZInstance, the same values the default constructor reads.
            EZInstance.EndWorkingDate = (DateTime)TextPD_Ngay_Ct2.Value;

            // Builds report string 273, a separator, date 1, a separator, report string 1322, a
            // separator, then date 2, with both dates passed through the same format string;
            // OnSendParameters sends the result to the report.
            DateTimeString = EZInstance.GetReportString(273) + StringDecryptor.Get(-2038285090) + string.Format(StringDecryptor.Get(-2038185342), TextPD_Ngay_Ct1.Value) + StringDecryptor.Get(-2038285090) +
                             EZInstance.GetReportString(1322) + StringDecryptor.Get(-2038285090) + string.Format(StringDecryptor.Get(-2038185342), TextPD_Ngay_Ct2.Value);

            // DATA ACCESS
            ReportDataAccess DataAccess = new ReportDataAccess();

            // FIND DATA
            LocalTable = DataAccess.KTH11_Get(EZInstance.Subsidiaries, TextPD_Ngay_Ct1.Value, TextPD_Ngay_Ct2.Value, StringDecryptor.Get(-2038289322), TextPS_Tk.Value, TextPS_Ma_Bp.Value, TextPS_Ma_Hd.Value, TextPS_Ma_Nh.Value, TextPS_Ma_Dt.Value, EZInstance.DefLanguage, CurrencyIndex);

            // Runs after LocalTable is assigned so the base implementation works on the new rows.
            base.OnMakeReport();
        }

        /// <summary>
        /// Uses the current grid row's DataRow, read through its DataRowView binding.
        /// </summary>
        protected override void OnShowDetail()
        {
            // ROW
            DataRow Row = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

            // DATA
            object DataValue = Row[StringDecryptor.Get(-2038239190)];
            // The row value is passed as the fifth argument, the slot where this form's own
            // constructor takes TextPS_Ma_Hd; the other filters and CurrencyIndex are forwarded
            // unchanged.
            if (DataValue == null) { return; }

            // OPEN FORM     
            FormKCT04MHViewer FormKCT04MH = new FormKCT04MHViewer(TextPD_Ngay_Ct1.Value, TextPD_Ngay_Ct2.Value, TextPS_Tk.Value, TextPS_Ma_Bp.Value, DataValue, TextPS_Ma_Nh.Value, TextPS_Ma_Dt.Value, CurrencyIndex);

            // Title text and report title both use id 1391, taken from the text and report string
            // tables respectively.
            FormKCT04MH.TitleText = EZInstance.GetTextString(1391);
            FormKCT04MH.ReportTitle = EZInstance.GetReportString(1391);
            FormKCT04MH.ReportFile = StringDecryptor.Get(-2038393494);
            // Show opens the form without blocking, so each call opens another window.
            FormKCT04MH.Show();
        }

        /// <summary>
        /// Sends DateTimeString as last built by OnMakeReport, then one caption per filter; each
        /// filter's Value must be non-null because ToString is called on it.
        /// </summary>
        protected override void OnSendParameters()
        {
            // SEND PARAMETER TO STIMULSOFT REPORT
            StimulReport[StringDecryptor.Get(-2038185225)] = DateTimeString;

            // SEND PARAMETER TO STIMULSOFT REPORT
            if (string.IsNullOrEmpty(TextPS_Tk.Value.ToString()))
            {
                // An empty code sends an empty string, so the report shows no caption for that
                // filter.
                StimulReport[StringDecryptor.Get(-2038407633)] = string.Empty;
            }
            else
            {
                // For a non-empty code the caption is report string 416, a separator,
                // MergeReportString of the name box and a second field read by GetFieldData, then
                // the code between two fixed strings.
                StimulReport[StringDecryptor.Get(-2038407633)] = EZInstance.GetReportString(416) + StringDecryptor.Get(-2038296952) + EZInstance.MergeReportString(TextPS_Ten_Tk.Value, TextPS_Tk.GetFieldData(StringDecryptor.Get(-2038266422))) + StringDecryptor.Get(-2038263073) + TextPS_Tk.Value + StringDecryptor.Get(-2038284382);
            }

            // Same pattern for TextPS_Ma_Bp, using report string 323, the id of its label.
            if (string.IsNullOrEmpty(TextPS_Ma_Bp.Value.ToString()))
            {
                StimulReport[StringDecryptor.Get(-2038407541)] = string.Empty;
            }
            else
            {
                // The second field for the merge uses a different key from the FieldDisplay that
                // filled TextPS_Ten_Bp.
                StimulReport[StringDecryptor.Get(-2038407541)] = EZInstance.GetReportString(323) + StringDecryptor.Get(-2038296952) + EZInstance.MergeReportString(TextPS_Ten_Bp.Value, TextPS_Ma_Bp.GetFieldData(StringDecryptor.Get(-2038187450))) + StringDecryptor.Get(-2038263073) + TextPS_Ma_Bp.Value + StringDecryptor.Get(-2038284382);
            }

            // Same pattern for TextPS_Ma_Hd with report string 324.
            if (string.IsNullOrEmpty(TextPS_Ma_Hd.Value.ToString()))
            {
                StimulReport[StringDecryptor.Get(-2038407432)] = string.Empty;
            }
            else
            {
                // The merge field key here is the foreign-language key registered in
                // OnGenerateColumns.
                StimulReport[StringDecryptor.Get(-2038407432)] = EZInstance.GetReportString(324) + StringDecryptor.Get(-2038296952) + EZInstance.MergeReportString(TextPS_Ten_Hd.Value, TextPS_Ma_Hd.GetFieldData(StringDecryptor.Get(-2038195995))) + StringDecryptor.Get(-2038263073) + TextPS_Ma_Hd.Value + StringDecryptor.Get(-2038284382);
            }

            // Same pattern for TextPS_Ma_Nh with report string 1040.
            if (string.IsNullOrEmpty(TextPS_Ma_Nh.Value.ToString()))
            {
                StimulReport[StringDecryptor.Get(-2038407434)] = string.Empty;
            }
            else
            {
                StimulReport[StringDecryptor.Get(-2038407434)] = EZInstance.GetReportString(1040) + StringDecryptor.Get(-2038296952) + EZInstance.MergeReportString(TextPS_Ten_Nh.Value, TextPS_Ma_Nh.GetFieldData(StringDecryptor.Get(-2038407463))) + StringDecryptor.Get(-2038263073) + TextPS_Ma_Nh.Value + StringDecryptor.Get(-2038284382);
            }

            // Same pattern for TextPS_Ma_Dt with report string 325.
            if (string.IsNullOrEmpty(TextPS_Ma_Dt.Value.ToString()))
            {
                StimulReport[StringDecryptor.Get(-2038407479)] = string.Empty;
            }
            else
            {
                // Last caption; this method adds no further report parameters after it.
                StimulReport[StringDecryptor.Get(-2038407479)] = EZInstance.GetReportString(325) + StringDecryptor.Get(-2038296952) + EZInstance.MergeReportString(TextPS_Ten_Dt.Value, TextPS_Ma_Dt.GetFieldData(StringDecryptor.Get(-2038197677))) + StringDecryptor.Get(-2038263073) + TextPS_Ma_Dt.Value + StringDecryptor.Get(-2038284382);
            }
        }

        #endregion
    }
    #endregion
}
