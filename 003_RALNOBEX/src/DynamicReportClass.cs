/*
 * Builds a Stimulsoft report in code from a registered DataSet or DataTable. The layout has a
 * title band with company details and the report serial, a cyan header band of column captions,
 * and a data band of bound cells separated by vertical lines. Below those come a page footer with
 * date and page number and a summary band for the page count and signature blocks. A constructor
 * registers the data and assigns title, serial and paper size, and the paper-size setter then
 * formats the current page and fills its title and footer bands. Bands are built lazily by their
 * properties and attached to whichever page StiReportPage points at, so CreateReportPage sends
 * later additions to a new page. Callers then add columns with CreateColumn or CreateDataTextbox
 * and finally add signature blocks, with every coordinate in centimetres.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing.Printing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components.TextFormats;
using System.Drawing;
using System.Security.Cryptography;
using NorvaVel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.InteropServices;
using RestSharp;
using sD = Stimulsoft.Base.Drawing;

namespace RALNOBEX
{
    /// <summary>
    /// Wraps one StiReport under construction together with its current page and that page's lazily
    /// built bands. Every layout method writes into whichever page StiReportPage refers to at the
    /// time of the call.
    /// </summary>
    public class DynamicReportClass
    {
        /// <summary>
        /// Six layouts, each an ISO sheet plus orientation. The ReportPaperSize setter maps them to
        /// PaperKind, page orientation and size, and uses them to choose where the serial column
        /// sits in the title band.
        /// </summary>
        public enum ReportPaperSizeEnum
        {
            A5Portrait,
            A5Landscape,

            A4Portrait,
            A4Landscape,

            A3Portrait,
            A3Landscape
        }

        #region class variable

        /// <summary>
        /// Both flags default to true. The serial flag is read only while the paper size is
        /// applied, which the constructors do before returning, so it only takes effect when set on
        /// an instance built with the empty constructor. The page-count flag is read when the
        /// summary band is first built and in every signature method.
        /// </summary>
        bool pageCountPrinted = true;
        bool reportSerialPrinted = true;
        string title_string;
        string serial_string;
        /// <summary>
        /// Stimulsoft condition expressions attached to every data cell; null or empty means that
        /// condition is not added.
        /// </summary>
        string boldRowCondition;
        string italicRowCondition;

        StiReport _DynamicReport;
        StiPage _StiReportPage;
        object _DrugStore;

        /// <summary>
        /// Per-page bands. CreateReportPage nulls them so the lazy getters build fresh bands on the
        /// new page. The footer band is assigned by the paper-size setter rather than built on
        /// demand.
        /// </summary>
        ReportPaperSizeEnum reportPaperSize;
        StiReportTitleBand reportTitleBand;
        StiHeaderBand headerBand;
        StiDataBand dataBand;
        StiPageFooterBand footerBand;
        StiReportSummaryBand summaryBand;

        #endregion

        /// <summary>
        /// Leaves the report unbuilt, so StiReportPage stays null until DynamicReport is first
        /// read. DynamicReport must therefore be read before ReportPaperSize is set, because the
        /// setter dereferences the page straight away.
        /// </summary>
        public DynamicReportClass()
        {
        }

        /// <summary>
        /// Reading DynamicReport here creates the report and points StiReportPage at its first
        /// page, so RegData and Synchronize load the DataSet's tables into the report dictionary
        /// before any band refers to them. Title and serial are stored before ReportPaperSize
        /// because that setter reads both while building the title band.
        /// </summary>
        public DynamicReportClass(ReportPaperSizeEnum mm_ReportPaperSize, string mm_ReportTitle, string mm_ReportSerial, DataSet mm_DataSource)
        {
            DynamicReport.RegData(mm_DataSource);
            DynamicReport.Dictionary.Synchronize();

            ReportTitle = mm_ReportTitle;
            ReportSerial = mm_ReportSerial;
            ReportPaperSize = mm_ReportPaperSize;
        }

        /// <summary>
        /// Same as the DataSet form above, then stores a bold-row condition. Storing it after the
        /// bands are built is enough, because only CreateColumn and CreateDataTextbox read it.
        /// </summary>
        public DynamicReportClass(ReportPaperSizeEnum mm_ReportPaperSize, string mm_ReportTitle, string mm_ReportSerial, DataSet mm_DataSource, string mm_BoldRowCondition)
        {
            DynamicReport.RegData(mm_DataSource);
            DynamicReport.Dictionary.Synchronize();

            ReportTitle = mm_ReportTitle;
            ReportSerial = mm_ReportSerial;
            ReportPaperSize = mm_ReportPaperSize;

            BoldRowCondition = mm_BoldRowCondition;
        }

        /// <summary>
        /// Adds an italic-row condition to the bold one. When both are non-empty, each data cell
        /// gets two conditions, bold first.
        /// </summary>
        public DynamicReportClass(ReportPaperSizeEnum mm_ReportPaperSize, string mm_ReportTitle, string mm_ReportSerial, DataSet mm_DataSource, string mm_BoldRowCondition, string mm_ItalicRowCondition)
        {
            DynamicReport.RegData(mm_DataSource);
            DynamicReport.Dictionary.Synchronize();

            ReportTitle = mm_ReportTitle;
            ReportSerial = mm_ReportSerial;
            ReportPaperSize = mm_ReportPaperSize;

            BoldRowCondition = mm_BoldRowCondition;
            ItalicRowCondition = mm_ItalicRowCondition;
        }

        /// <summary>
        /// Registers the table as the grid currently shows it. When the grid is bound through a
        /// BindingSource with a non-empty Filter, that filter string is copied onto the table's
        /// DefaultView and only the matching rows are registered. Otherwise, including a grid bound
        /// straight to the table, every row is registered. The grid must not be null, and the
        /// table's DefaultView keeps the new RowFilter after the call.
        /// </summary>
        public DynamicReportClass(ReportPaperSizeEnum mm_ReportPaperSize, string mm_ReportTitle, string mm_ReportSerial, DataTable mm_DataSource, DataGridView mm_GridBrowser)
        {
            BindingSource mm_BindingSource = (mm_GridBrowser.DataSource as BindingSource);

            if ((mm_BindingSource != null) && !string.IsNullOrEmpty(mm_BindingSource.Filter))
            {
                mm_DataSource.DefaultView.RowFilter = mm_BindingSource.Filter;

                // ToTable builds a new table from the rows the view lets through, so the report
                // holds only the rows visible in the grid.
                DynamicReport.RegData(mm_DataSource.DefaultView.ToTable());
            }
            else
            {
                DynamicReport.RegData(mm_DataSource);
            }

            DynamicReport.Dictionary.Synchronize();

            ReportTitle = mm_ReportTitle;
            ReportSerial = mm_ReportSerial;
            ReportPaperSize = mm_ReportPaperSize;
        }

        /// <summary>
        /// Grid-filtered form with a bold-row condition, stored after the page is laid out.
        /// </summary>
        public DynamicReportClass(ReportPaperSizeEnum mm_ReportPaperSize, string mm_ReportTitle, string mm_ReportSerial, DataTable mm_DataSource, DataGridView mm_GridBrowser, string mm_BoldRowCondition)
        {
            BindingSource mm_BindingSource = (mm_GridBrowser.DataSource as BindingSource);

            if ((mm_BindingSource != null) && !string.IsNullOrEmpty(mm_BindingSource.Filter))
            {
                mm_DataSource.DefaultView.RowFilter = mm_BindingSource.Filter;

                DynamicReport.RegData(mm_DataSource.DefaultView.ToTable());
            }
            else
            {
                DynamicReport.RegData(mm_DataSource);
            }

            DynamicReport.Dictionary.Synchronize();

            ReportTitle = mm_ReportTitle;
            ReportSerial = mm_ReportSerial;
            ReportPaperSize = mm_ReportPaperSize;

            BoldRowCondition = mm_BoldRowCondition;
        }

        /// <summary>
        /// Grid-filtered form with both bold and italic row conditions.
        /// </summary>
        public DynamicReportClass(ReportPaperSizeEnum mm_ReportPaperSize, string mm_ReportTitle, string mm_ReportSerial, DataTable mm_DataSource, DataGridView mm_GridBrowser, string mm_BoldRowCondition, string mm_ItalicRowCondition)
        {
            BindingSource mm_BindingSource = (mm_GridBrowser.DataSource as BindingSource);

            if ((mm_BindingSource != null) && !string.IsNullOrEmpty(mm_BindingSource.Filter))
            {
                mm_DataSource.DefaultView.RowFilter = mm_BindingSource.Filter;

                DynamicReport.RegData(mm_DataSource.DefaultView.ToTable());
            }
            else
            {
                DynamicReport.RegData(mm_DataSource);
            }

            DynamicReport.Dictionary.Synchronize();

            ReportTitle = mm_ReportTitle;
            ReportSerial = mm_ReportSerial;
            ReportPaperSize = mm_ReportPaperSize;

            BoldRowCondition = mm_BoldRowCondition;
            ItalicRowCondition = mm_ItalicRowCondition;
        }

        #region Report Font And Size

        /// <summary>
        /// Every font below takes its face from EZInstance.FontName, so that one setting changes
        /// the typeface of all report text.
        /// </summary>
        string GetReportFontName()
        {
            return EZInstance.FontName;
        }
        /// <summary>
        /// Each font property builds a new Font on every read, sized in points. Only the size and
        /// style differ from one property to the next.
        /// </summary>
        public Font CompanyInfoFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Bold); }
        }
        /// <summary>
        /// The serial line and its three explanation lines use the two 8 pt fonts, the smallest in
        /// this set.
        /// </summary>
        public Font ReportSerialFont
        {
            get { return new Font(GetReportFontName(), 8, FontStyle.Bold); }
        }
        public Font ReportDecisionFont
        {
            get { return new Font(GetReportFontName(), 8, FontStyle.Italic); }
        }
        /// <summary>
        /// 16 pt, the only size above 10, used for the 0.8 cm tall report title line.
        /// </summary>
        public Font ReportTitleFont
        {
            get { return new Font(GetReportFontName(), 16, FontStyle.Bold); }
        }
        public Font ReportDateTimeFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Italic); }
        }
        public Font ReportSubTitleFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Bold); }
        }
        public Font ReportHeaderFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Bold); }
        }
        /// <summary>
        /// Data cells use the regular 9 pt font. The bold and italic row conditions swap in the 9
        /// pt variants below, so face and size stay equal across rows.
        /// </summary>
        public Font ReportDataFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Regular); }
        }
        public Font ReportBoldDataFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Bold); }
        }
        public Font ReportItalicDataFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Italic); }
        }
        public Font ReportBoldItalicDataFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Bold | FontStyle.Italic); }
        }
        public Font ReportSignatureFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Bold); }
        }
        public Font ReportWriteSignFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Italic); }
        }
        public Font ReportSignNameFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Bold); }
        }
        public Font ReportRegularSmallFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Regular); }
        }
        public Font ReportBoldSmallFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Bold); }
        }
        public Font ReportItalicSmallFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Italic); }
        }
        public Font ReportItalicBoldSmallFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Bold | FontStyle.Italic); }
        }
        public Font ReportRegularFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Regular); }
        }
        public Font ReportBoldFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Bold); }
        }
        public Font ReportItalicFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Italic); }
        }
        public Font ReportItalicBoldFont
        {
            get { return new Font(GetReportFontName(), 9, FontStyle.Bold | FontStyle.Italic); }
        }
        public Font ReportRegularBigFont
        {
            get { return new Font(GetReportFontName(), 10, FontStyle.Regular); }
        }
        public Font ReportBoldBigFont
        {
            get { return new Font(GetReportFontName(), 10, FontStyle.Bold); }
        }
        public Font ReportItalicBigFont
        {
            get { return new Font(GetReportFontName(), 10, FontStyle.Italic); }
        }
        public Font ReportItalicBoldBigFont
        {
            get { return new Font(GetReportFontName(), 10, FontStyle.Bold | FontStyle.Italic); }
        }

        #endregion

        #region Dynamic Report Properties

        /// <summary>
        /// Appends a new page and clears every band reference, so the next read of TitleBand,
        /// HeaderBand, DataBand or SummaryBand builds its band on this page. Applying the paper
        /// size then formats the page and adds its footer. Because the report now has more than one
        /// page, no company info, serial or title is added to it. Assumes the report already
        /// exists, as it does after any constructor other than the empty one.
        /// </summary>
        public void CreateReportPage(ReportPaperSizeEnum m_ReportPaperSize)
        {
            StiReportPage = new StiPage();
            DynamicReport.Pages.Add(StiReportPage);

            reportTitleBand = null;
            headerBand = null;
            dataBand = null;
            summaryBand = null;
            footerBand = null;

            ReportPaperSize = m_ReportPaperSize;
        }
        /// <summary>
        /// Combines the configured system date and time patterns into one Stimulsoft date format.
        /// CreateColumn and CreateDataTextbox recognise the returned type and apply it as a cell's
        /// TextFormat.
        /// </summary>
        public StiDateFormatService CreateDateFormat()
        {
            StiDateFormatService mm_DateFormatService;

            mm_DateFormatService = new StiDateFormatService(EZInstance.SystemDateFormat, EZInstance.SystemTimeFormat);

            return mm_DateFormatService;
        }
        /// <summary>
        /// Builds a number format from the current culture's negative pattern, decimal separator
        /// and group separator, with groups of three digits. Only the number of decimals varies: it
        /// comes from the EZInstance setting that matches the requested kind, and IntNumber and
        /// None use zero. For example, LocalAmount with LCAmountDecimals of 2, under a culture
        /// using ',' for groups and '.' for decimals, shows 1234567.891 as 1,234,567.89.
        /// </summary>
        public StiNumberFormatService CreateNumberFormat(EZInstance.TextNumericFormat m_Format)
        {
            // Kept as the result for any enum value that no case of the switch handles.
            StiNumberFormatService mm_NumberFormatService = new StiNumberFormatService();

            switch (m_Format)
            {
                case EZInstance.TextNumericFormat.ExchangeRate:
                    mm_NumberFormatService = new StiNumberFormatService(System.Globalization.NumberFormatInfo.CurrentInfo.NumberNegativePattern,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator,
                                                                        EZInstance.ExchangeFormat,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator,
                                                                        3, true, false, EZInstance.SystemTimeFormat);
                    break;
                case EZInstance.TextNumericFormat.ForeignAmount:
                    mm_NumberFormatService = new StiNumberFormatService(System.Globalization.NumberFormatInfo.CurrentInfo.NumberNegativePattern,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator,
                                                                        EZInstance.FCAmountDecimals,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator,
                                                                        3, true, false, EZInstance.SystemTimeFormat);
                    break;

                case EZInstance.TextNumericFormat.ForeignPrice:
                    mm_NumberFormatService = new StiNumberFormatService(System.Globalization.NumberFormatInfo.CurrentInfo.NumberNegativePattern,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator,
                                                                        EZInstance.FCPriceDecimals,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator,
                                                                        3, true, false, EZInstance.SystemTimeFormat);
                    break;
                case EZInstance.TextNumericFormat.IntNumber:
                    mm_NumberFormatService = new StiNumberFormatService(System.Globalization.NumberFormatInfo.CurrentInfo.NumberNegativePattern,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator,
                                                                        0,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator,
                                                                        3, true, false, EZInstance.SystemTimeFormat);
                    break;
                case EZInstance.TextNumericFormat.LocalAmount:
                    mm_NumberFormatService = new StiNumberFormatService(System.Globalization.NumberFormatInfo.CurrentInfo.NumberNegativePattern,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator,
                                                                        EZInstance.LCAmountDecimals,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator,
                                                                        3, true, false, EZInstance.SystemTimeFormat);
                    break;

                case EZInstance.TextNumericFormat.LocalPrice:
                    mm_NumberFormatService = new StiNumberFormatService(System.Globalization.NumberFormatInfo.CurrentInfo.NumberNegativePattern,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator,
                                                                        EZInstance.LCPriceDecimals,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator,
                                                                        3, true, false, EZInstance.SystemTimeFormat);
                    break;
                case EZInstance.TextNumericFormat.None:
                    mm_NumberFormatService = new StiNumberFormatService(System.Globalization.NumberFormatInfo.CurrentInfo.NumberNegativePattern,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator,
                                                                        0,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator,
                                                                        3, true, false, EZInstance.SystemTimeFormat);
                    break;
                case EZInstance.TextNumericFormat.NormQuantity:
                    mm_NumberFormatService = new StiNumberFormatService(System.Globalization.NumberFormatInfo.CurrentInfo.NumberNegativePattern,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator,
                                                                        EZInstance.NormQuantity,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator,
                                                                        3, true, false, EZInstance.SystemTimeFormat);
                    break;
                case EZInstance.TextNumericFormat.Percent:
                    mm_NumberFormatService = new StiNumberFormatService(System.Globalization.NumberFormatInfo.CurrentInfo.NumberNegativePattern,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator,
                                                                        EZInstance.PercentDecimals,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator,
                                                                        3, true, false, EZInstance.SystemTimeFormat);
                    break;
                case EZInstance.TextNumericFormat.Quantity:
                    mm_NumberFormatService = new StiNumberFormatService(System.Globalization.NumberFormatInfo.CurrentInfo.NumberNegativePattern,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator,
                                                                        EZInstance.QuantityDecimals,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator,
                                                                        3, true, false, EZInstance.SystemTimeFormat);
                    break;

                case EZInstance.TextNumericFormat.RatioQuantity:
                    mm_NumberFormatService = new StiNumberFormatService(System.Globalization.NumberFormatInfo.CurrentInfo.NumberNegativePattern,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator,
                                                                        EZInstance.RatioFormat,
                                                                        System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator,
                                                                        3, true, false, EZInstance.SystemTimeFormat);
                    break;
            }

            return mm_NumberFormatService;
        }

        /// <summary>
        /// Plain storage read by the paper-size setter. ReportSerial may be null, and every later
        /// use of it is guarded by IsNullOrEmpty before Trim.
        /// </summary>
        private string ReportTitle
        {
            get { return title_string; }
            set { title_string = value; }
        }
        private string ReportSerial
        {
            get { return serial_string; }
            set { serial_string = value; }
        }
        /// <summary>
        /// Passed unchanged to StiCondition, so the string must be a valid Stimulsoft expression
        /// over the registered data.
        /// </summary>
        private string BoldRowCondition
        {
            get { return boldRowCondition; }
            set { boldRowCondition = value; }
        }
        private string ItalicRowCondition
        {
            get { return italicRowCondition; }
            set { italicRowCondition = value; }
        }
        /// <summary>
        /// Creates the report on first read. Centimetres become the unit, which every coordinate in
        /// this class assumes, and C# becomes the script language for expressions in cell text. The
        /// getter also points StiReportPage at the report's first page, relying on a new StiReport
        /// already holding one page.
        /// </summary>
        public StiReport DynamicReport
        {
            get
            {
                if (_DynamicReport == null)
                {
                    _DynamicReport = new StiReport();
                    _DynamicReport.ReportUnit = StiReportUnitType.Centimeters;
                    _DynamicReport.ScriptLanguage = StiReportLanguageType.CSharp;

                    StiReportPage = _DynamicReport.Pages[0];
                }

                return _DynamicReport;
            }
        }
        private object DrugStore
        {
            get { return _DrugStore; }
            set { _DrugStore = value; }
        }
        /// <summary>
        /// The page that every band getter and layout method attaches to; CreateReportPage moves it
        /// to a newly added page.
        /// </summary>
        public StiPage StiReportPage
        {
            get { return _StiReportPage; }
            set { _StiReportPage = value; }
        }
        /// <summary>
        /// When true, the summary band is 5.6 cm tall and shows the total page count. When false,
        /// it is 4.2 cm tall and every signature block moves up 1.4 cm to match.
        /// </summary>
        public bool PageCountPrinted
        {
            get { return pageCountPrinted; }
            set { pageCountPrinted = value; }
        }
        public bool ReportSerialPrinted
        {
            get { return reportSerialPrinted; }
            set { reportSerialPrinted = value; }
        }
        /// <summary>
        /// Setting the size formats the current page and builds its fixed content. Each assignment
        /// adds another footer band and, on the first page, another set of title components, so
        /// assign it once per page.
        /// </summary>
        public ReportPaperSizeEnum ReportPaperSize
        {
            get { return reportPaperSize; }
            set
            {
                reportPaperSize = value;

                // 1 cm margins on every side; the A5 and A3 branches subtract these from the sheet
                // size to get the usable width and height.
                StiReportPage.Margins = new StiMargins(1, 1, 1, 1);
                StiReportPage.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 2, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
                StiReportPage.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                
                // Trial installations get a large watermark turned 45 degrees, with text taken
                // from EZInstance.
                if (EZInstance.CheckTrialVersion == true)
                {
                    StiReportPage.Watermark.Text = EZInstance.DEMOString;
                    StiReportPage.Watermark.Angle = 45;
                    StiReportPage.Watermark.Font = new Font(EZInstance.FontName, 100);
                }

                // A5 portrait gives a width of 14.85 − 1 − 1 = 12.85 cm and a height of 21 − 2 =
                // 19 cm. Landscape swaps the sheet sides, giving 19 by 12.85.
                if ((reportPaperSize == ReportPaperSizeEnum.A5Portrait) || (reportPaperSize == ReportPaperSizeEnum.A5Landscape))
                {
                    StiReportPage.PaperSize = PaperKind.A5;
                    StiReportPage.Orientation = (reportPaperSize == ReportPaperSizeEnum.A5Portrait) ? StiPageOrientation.Portrait : StiPageOrientation.Landscape;

                    StiReportPage.Width = (reportPaperSize == ReportPaperSizeEnum.A5Portrait) ? 14.85 - StiReportPage.Margins.Left - StiReportPage.Margins.Right : 21 - StiReportPage.Margins.Left - StiReportPage.Margins.Right;
                    StiReportPage.Height = (reportPaperSize == ReportPaperSizeEnum.A5Portrait) ? 21 - StiReportPage.Margins.Top - StiReportPage.Margins.Bottom : 14.85 - StiReportPage.Margins.Top - StiReportPage.Margins.Bottom;
                }
                else if ((reportPaperSize == ReportPaperSizeEnum.A4Portrait) || (reportPaperSize == ReportPaperSizeEnum.A4Landscape))
                {
                    // A4 sets the full sheet through PageWidth and PageHeight, 21 by 29.7 cm in
                    // portrait. The A5 and A3 branches instead subtract the margins into Width and
                    // Height.
                    StiReportPage.PaperSize = PaperKind.A4;
                    StiReportPage.Orientation = (reportPaperSize == ReportPaperSizeEnum.A4Portrait) ? StiPageOrientation.Portrait : StiPageOrientation.Landscape;

                    StiReportPage.PageWidth = (reportPaperSize == ReportPaperSizeEnum.A4Portrait) ? 21 : 29.7;
                    StiReportPage.PageHeight = (reportPaperSize == ReportPaperSizeEnum.A4Portrait) ? 29.7 : 21;
                }
                else
                {
                    // Any value other than the A5 and A4 ones reaches this branch, so both A3
                    // layouts share it.
                    StiReportPage.PaperSize = PaperKind.A3;
                    StiReportPage.Orientation = (reportPaperSize == ReportPaperSizeEnum.A3Portrait) ? StiPageOrientation.Portrait : StiPageOrientation.Landscape;

                    // A3 landscape gives 42 − 2 = 40 cm by 29.7 − 2 = 27.7 cm, so the serial
                    // column at 34 cm ends at exactly 40. Portrait swaps these to 27.7 by 40, and
                    // the serial column at 21.7 cm then ends at 27.7.
                    StiReportPage.Width = (reportPaperSize == ReportPaperSizeEnum.A3Portrait) ? 29.7 - StiReportPage.Margins.Top - StiReportPage.Margins.Bottom : 42 - StiReportPage.Margins.Left - StiReportPage.Margins.Right;
                    StiReportPage.Height = (reportPaperSize == ReportPaperSizeEnum.A3Portrait) ? 42 - StiReportPage.Margins.Left - StiReportPage.Margins.Right : 29.7 - StiReportPage.Margins.Top - StiReportPage.Margins.Bottom;
                }
                
                // Title Band will be created for first report page only
                if (DynamicReport.Pages.Count == 1)
                {
                    // A5 portrait skips the company block and the serial block entirely and gets
                    // only the title. The other five sizes differ only in the left edge of the 6
                    // cm serial column, which is placed toward the right side of the page.
                    if (reportPaperSize != ReportPaperSizeEnum.A5Portrait)
                    {
                        // For A5 landscape the usable width is 19 cm, so the serial column runs
                        // from 12.5 to 18.5, clear of the 11 cm company column on the left.
                        if ((reportPaperSize == ReportPaperSizeEnum.A5Landscape) || (reportPaperSize == ReportPaperSizeEnum.A4Portrait))
                        {                            
                            // FIRST COMPANY INFO
                            CompanyDefinition();                            

                            // The serial line prints whenever this flag is set, with nothing after
                            // the label if no serial was given. The three explanation lines at
                            // 0.4, 0.8 and 1.2 cm are added only for a non-empty serial that does
                            // not start with STAK after trimming and upper-casing.
                            if (ReportSerialPrinted == true)
                            {
                                // FIRST REPORT SERIAL
                                TitleBand.Components.Add(
                                CreateTextbox(EZInstance.GetReportString(561) + " : " + ReportSerial, ReportSerialFont,
                                                12.5, 0, 6, 0.4));

                                // FIRST REPORT EXPLANATION
                                if (String.IsNullOrEmpty(ReportSerial) == false)
                                {
                                    if (!ReportSerial.Trim().ToUpper().StartsWith("STAK", StringComparison.Ordinal))
                                    {
                                        TitleBand.Components.Add(
                                            CreateTextbox(EZInstance.FirstRowReport, ReportDecisionFont,
                                                            12.5, 0.4, 6, 0.4));

                                        TitleBand.Components.Add(
                                            CreateTextbox(EZInstance.SecondRowReport, ReportDecisionFont,
                                                            12.5, 0.8, 6, 0.4));

                                        TitleBand.Components.Add(
                                            CreateTextbox(EZInstance.ThirdRowReport, ReportDecisionFont,
                                                            12.5, 1.2, 6, 0.4));
                                    }
                                }
                            }
                        }
                        else if ((reportPaperSize == ReportPaperSizeEnum.A4Landscape) || (reportPaperSize == ReportPaperSizeEnum.A3Portrait))
                        {        
                            // FIRST COMPANY INFO
                            CompanyDefinition();

                            // Same serial block, moved to 21.7 cm for the wider A4 landscape and
                            // A3 portrait pages.
                            if (ReportSerialPrinted == true)
                            {
                                // FIRST REPORT SERIAL
                                TitleBand.Components.Add(
                                CreateTextbox(EZInstance.GetReportString(561) + " : " + ReportSerial, ReportSerialFont,
                                                21.7, 0, 6, 0.4));

                                // FIRST REPORT EXPLANATION
                                if (String.IsNullOrEmpty(ReportSerial) == false)
                                {
                                    if (!ReportSerial.Trim().ToUpper().StartsWith("STAK", StringComparison.Ordinal))
                                    {
                                        TitleBand.Components.Add(
                                            CreateTextbox(EZInstance.FirstRowReport, ReportDecisionFont,
                                                            21.7, 0.4, 6, 0.4));
                                        TitleBand.Components.Add(
                                            CreateTextbox(EZInstance.SecondRowReport, ReportDecisionFont,
                                                            21.7, 0.8, 6, 0.4));
                                        TitleBand.Components.Add(
                                            CreateTextbox(EZInstance.ThirdRowReport, ReportDecisionFont,
                                                            21.7, 1.2, 6, 0.4));
                                    }
                                }
                            }
                        }
                        else
                        {                           

                            // FIRST COMPANY INFO
                            CompanyDefinition();

                            // A3 landscape places the same serial block at 34 cm.
                            if (ReportSerialPrinted == true)
                            {
                                TitleBand.Components.Add(
                                CreateTextbox(EZInstance.GetReportString(561) + " : " + ReportSerial, ReportSerialFont,
                                                34, 0, 6, 0.4));
                                if (String.IsNullOrEmpty(ReportSerial) == false)
                                {
                                    if (!ReportSerial.Trim().ToUpper().StartsWith("STAK", StringComparison.Ordinal))
                                     {

                                        TitleBand.Components.Add(
                                                CreateTextbox(EZInstance.FirstRowReport, ReportDecisionFont,
                                                                34, 0.4, 6, 0.4));

                                        TitleBand.Components.Add(
                                            CreateTextbox(EZInstance.SecondRowReport, ReportDecisionFont,
                                                            34, 0.8, 6, 0.4));

                                        TitleBand.Components.Add(
                                            CreateTextbox(EZInstance.ThirdRowReport, ReportDecisionFont,
                                                            34, 1.2, 6, 0.4));
                                    }
                                }
                            }
                        }
                    }

                    // report title
                    if (String.IsNullOrEmpty(ReportSerial) == false &&
                        !ReportSerial.Trim().ToUpper().StartsWith("STAK", StringComparison.Ordinal))
                    {
                        // With explanation lines present, the title sits below them at 1.8 cm and
                        // the band is 3 cm tall. Otherwise the title moves up to 1 cm and the band
                        // is 2.2 cm tall. Either way the 0.8 cm title ends 0.4 cm above the band's
                        // bottom, which CreateDateTimeTextbox and CreateSubTitleTextbox rely on
                        // when they stack extra lines. This test looks only at the serial, not at
                        // ReportSerialPrinted or the paper size.
                        TitleBand.Components.Add(
                        CreateTextbox(ReportTitle, ReportTitleFont,
                        0, 1.8, StiReportPage.Width, 0.8));

                        TitleBand.Height = 3;
                    }
                    else
                    {
                        TitleBand.Components.Add(
                            CreateTextbox(ReportTitle, ReportTitleFont,
                            0, 1, StiReportPage.Width, 0.8));

                        TitleBand.Height = 2.2;
                    }
                }
                // Built for every page, first or not. It is a 0.5 cm strip at the bottom of the
                // page's content area, spanning the full width, with no border and a transparent
                // fill.
                FooterBand = new StiPageFooterBand(new sD.RectangleD(00, StiReportPage.Height - 0.5, StiReportPage.Width, 0.5));
                FooterBand.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
                FooterBand.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);

                FooterBand.Page = StiReportPage;
                FooterBand.Parent = StiReportPage;

                StiReportPage.Components.Add(FooterBand);

                // Date and time are printed in the footer when ShowDateTime is 2 or 3
                if(EZInstance.ShowDateTime == 2 || EZInstance.ShowDateTime == 3)
                {
                    // The date box takes the left 7 cm of the footer, left-aligned.
                    FooterBand.Components.Add(
                        CreateTextbox(EZInstance.GetReportString(1763) + EZInstance.DateTime_String, ReportItalicFont,
                        0, 0, 7, 0.5, StiTextHorAlignment.Left, StiVertAlignment.Center));
                }

                // The page-number box is 5 cm wide and right-aligned, placed at Width − 5 so its
                // right edge meets the page's right edge. On a 19 cm wide page it runs from 14 to
                // 19.
                FooterBand.Components.Add(
                    CreateTextbox(EZInstance.GetReportString(1764) + EZInstance.PageNoString, ReportItalicFont,
                    StiReportPage.Width - 05, 0, 5, 0.5, StiTextHorAlignment.Right, StiVertAlignment.Center));
            }
        }

        /// <summary>
        /// Writes the company header into an 11 cm column at the left of the title band, one 0.4 cm
        /// line per item, shrinking the font where text is too long. When a parent enterprise name
        /// is set and differs from the enterprise name ignoring case, three lines are written:
        /// parent, name and address at 0, 0.4 and 0.8 cm. Otherwise only name and address are
        /// written, at 0 and 0.4.
        /// </summary>
        private void CompanyDefinition()
        {
            StiText txttmp;
            if (String.IsNullOrEmpty(EZInstance.NameOfParentEnterprise) == false &&
                EZInstance.NameOfEnterprise.ToUpper() != EZInstance.NameOfParentEnterprise.ToUpper())
            {                             
                // FIRST COMPANY INFO
                txttmp=CreateTextbox(EZInstance.NameOfParentEnterprise, CompanyInfoFont,
                    0, 0, 11, 0.4, StiTextHorAlignment.Left, StiVertAlignment.Center);
                txttmp.ShrinkFontToFit = true;
                TitleBand.Components.Add(txttmp);

                // FIRST COMPANY INFO
                txttmp=CreateTextbox(EZInstance.NameOfEnterprise, CompanyInfoFont,
                    0, 0.4, 11, 0.4, StiTextHorAlignment.Left, StiVertAlignment.Center);
                txttmp.ShrinkFontToFit = true;
                TitleBand.Components.Add(txttmp);

                txttmp=CreateTextbox(EZInstance.AddressOfEnterprise, CompanyInfoFont,
                    0, 0.8, 11, 0.4, StiTextHorAlignment.Left, StiVertAlignment.Center);
                txttmp.ShrinkFontToFit = true;
                TitleBand.Components.Add(txttmp);
            }
            else
            {
                // FIRST COMPANY INFO
                txttmp=CreateTextbox(EZInstance.NameOfEnterprise, CompanyInfoFont,
                    0, 0, 11, 0.4, StiTextHorAlignment.Left, StiVertAlignment.Center);
                txttmp.ShrinkFontToFit = true;
                TitleBand.Components.Add(txttmp);
                
                // FIRST COMPANY INFO
                txttmp=CreateTextbox(EZInstance.AddressOfEnterprise, CompanyInfoFont,
                    0, 0.4, 11, 0.4, StiTextHorAlignment.Left, StiVertAlignment.Center);
                txttmp.ShrinkFontToFit = true;
                TitleBand.Components.Add(txttmp);
            }
        }

        // Band Addition
        public StiReportTitleBand TitleBand
        {
            // Built on first read and added to the current page. Its height is set by the
            // paper-size setter and grown by the date-time and subtitle helpers.
            get
            {
                if (reportTitleBand == null)
                {
                    reportTitleBand = new StiReportTitleBand();
                    reportTitleBand.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
                    reportTitleBand.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);

                    StiReportPage.Components.Add(reportTitleBand);
                }

                return reportTitleBand;
            }
        }
        /// <summary>
        /// Column captions go here. This class never sets the band's height, so the caller must set
        /// HeaderBand.Height before the column at left 0 is created, because CreateDataBox sizes
        /// the header frame from it at that moment.
        /// </summary>
        public StiHeaderBand HeaderBand
        {
            get
            {
                if (headerBand == null)
                {
                    headerBand = new StiHeaderBand();
                    headerBand.Brush = new StiSolidBrush(System.Drawing.Color.LightCyan);
                    headerBand.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));

                    StiReportPage.Components.Add(headerBand);
                }

                return headerBand;
            }
        }
        /// <summary>
        /// Bound on creation to the table name of the first registered data source, so with a
        /// DataSet of several tables only the first table's rows drive the band. Data must be
        /// registered before the first read. Rows are 0.5 cm tall, the same height CreateColumn
        /// uses for its separators and cells.
        /// </summary>
        public StiDataBand DataBand
        {
            get
            {
                if (dataBand == null)
                {
                    dataBand = new StiDataBand();

                    // By this point dataBand is already assigned, so reading DataBand here returns
                    // the new band rather than building another.
                    DataBand.DataSourceName = DynamicReport.DataSources[0].DataTable.TableName;

                    dataBand.Height = 0.5;

                    dataBand.Border.Side = StiBorderSides.All;
                    dataBand.Border.Color = System.Drawing.Color.DarkGray;

                    StiReportPage.Components.Add(dataBand);
                }

                return dataBand;
            }
        }
        /// <summary>
        /// Assigned by the paper-size setter, which replaces the reference with each page's new
        /// footer.
        /// </summary>
        public StiPageFooterBand FooterBand
        {
            get { return footerBand; }
            set { footerBand = value; }
        }
        /// <summary>
        /// Built on first read: 5.6 cm tall with the page count, or 4.2 cm without. The 1.4 cm
        /// difference is the amount every signature method subtracts from its top when
        /// PageCountPrinted is false.
        /// </summary>
        public StiReportSummaryBand SummaryBand
        {
            get
            {
                if (summaryBand == null)
                {
                    summaryBand = new StiReportSummaryBand();

                    summaryBand.Height = (PageCountPrinted) ? 5.6 : 4.2;
                    summaryBand.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
                    summaryBand.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);

                    StiReportPage.Components.Add(summaryBand);

                    // Summary Band Print *** First Summary Band is on the first Page ***
                    if (DynamicReport.Pages.Count == 1)
                    {
                        // The total-page-count line sits 0.8 cm from the left and 0.5 cm from the
                        // top, 16 cm wide and 1.5 cm tall, so it ends at 2.0 cm. It is added only
                        // when the band is first built while the report has a single page.
                        if (PageCountPrinted)
                        {
                            summaryBand.Components.Add(
                                                       CreateTextbox(EZInstance.GetReportString(1765, true) + " : " + EZInstance.GetReportString(1766) + EZInstance.TotalPageNoString,
                                                                      0.8, 0.5, 16, 1.5, StiTextHorAlignment.Left, StiVertAlignment.Center));
                        }
                    }
                }

                return summaryBand;
            }
        }

        #endregion

        #region AddItemToBand

        public void CreateDateTimeTextbox(string m_Text)
        {
            TitleBand.Height += 0.5;

            TitleBand.Components.Add(
                            CreateTextbox(m_Text, ReportDateTimeFont,
                            0, TitleBand.Height - 0.9, StiReportPage.Width, 0.5));
        }

        /// <summary>
        /// Same stacking as CreateDateTimeTextbox but in the bold subtitle font. The two kinds of
        /// line can be mixed in any order and still stack one below another.
        /// </summary>
        public void CreateSubTitleTextbox(string m_Text)
        {
            TitleBand.Height += 0.5;

            TitleBand.Components.Add(
                            CreateTextbox(m_Text, ReportSubTitleFont,
                            0, TitleBand.Height - 0.9, StiReportPage.Width, 0.5));
        }

        /// <summary>
        /// A header cell with cyan fill, black text and a black border on all sides. Word wrapping
        /// lets long captions break onto more lines within the given height.
        /// </summary>
        public void CreateHeaderTextbox(string m_Text, double m_Left, double m_Top, double m_Width, double m_Height)
        {
            StiText headerText = CreateTextbox(m_Text, ReportHeaderFont,
                                            m_Left, m_Top, m_Width, m_Height, System.Drawing.Color.LightCyan, System.Drawing.Color.Black, System.Drawing.Color.Black);
            headerText.WordWrap = true;

            HeaderBand.Components.Add(headerText);
        }

        /// <summary>
        /// Adds the caption cell and, only when m_SerialText is non-empty, a 0.5 cm cell directly
        /// beneath it at m_Top + m_Height with the same left and width, in small bold text. The
        /// header band must be tall enough to hold both cells.
        /// </summary>
        public void CreateHeaderTextbox(string m_Text, string m_SerialText, double m_Left, double m_Top, double m_Width, double m_Height)
        {
            StiText headerText = CreateTextbox(m_Text, ReportHeaderFont,
                                            m_Left, m_Top, m_Width, m_Height, System.Drawing.Color.LightCyan, System.Drawing.Color.Black, System.Drawing.Color.Black);
            headerText.WordWrap = true;

            HeaderBand.Components.Add(headerText);

            // Serial Textbox will only be added width and column text is identified
            if ((m_SerialText != null) && (String.IsNullOrEmpty(m_SerialText) == false))
            {
                StiText serialText = CreateTextbox(m_SerialText, ReportBoldSmallFont,
                                                m_Left, m_Top + m_Height, m_Width, 0.5, System.Drawing.Color.LightCyan, System.Drawing.Color.Black, System.Drawing.Color.Black);
                serialText.WordWrap = true;

                HeaderBand.Components.Add(serialText);
            }
        }

        /// <summary>
        /// Column shortcuts default to centred text and no format. The overload that takes only a
        /// format returns nothing, unlike the other two.
        /// </summary>
        public StiText CreateColumn(string m_HeaderText, string m_SerialText, string m_Text, double m_Left, double m_Top, double m_Width, double m_Height)
        {
            return CreateColumn(m_HeaderText, m_SerialText, m_Text, m_Left, m_Top, m_Width, m_Height, StiTextHorAlignment.Center, null);
        }

        public StiText CreateColumn(string m_HeaderText, string m_SerialText, string m_Text, double m_Left, double m_Top, double m_Width, double m_Height, StiTextHorAlignment m_HorAlignment)
        {
            return CreateColumn(m_HeaderText, m_SerialText, m_Text, m_Left, m_Top, m_Width, m_Height, m_HorAlignment, null);
        }

        public void CreateColumn(string m_HeaderText, string m_SerialText, string m_Text, double m_Left, double m_Top, double m_Width, double m_Height, object m_TextFormat)
        {
            CreateColumn(m_HeaderText, m_SerialText, m_Text, m_Left, m_Top, m_Width, m_Height, StiTextHorAlignment.Center, m_TextFormat);
        }

        /// <summary>
        /// Adds one report column: a vertical separator at its right edge, a data cell bound to
        /// m_Text, a caption and optional serial cell in the header band at m_Top and m_Height,
        /// and, for the column at left 0, the frames from CreateDataBox. The data cell ignores
        /// m_Top and m_Height and always sits at the top of the band, 0.5 cm tall. When no format
        /// is given, m_Text must be non-empty, because the brace test reads its first and last
        /// characters.
        /// </summary>
        public StiText CreateColumn(string m_HeaderText, string m_SerialText, string m_Text, double m_Left, double m_Top, double m_Width, double m_Height, StiTextHorAlignment m_HorAlignment, object m_TextFormat)
        {
            // creating vertical line
            if ((m_Left + m_Width) < StiReportPage.Width)
            {
                // The separator is skipped when the column reaches the page's right edge. For a 19
                // cm page, a column at 15 cm with width 4 gets none. The line itself belongs to
                // the page, and a start point and an end point in the data band carry its Guid to
                // tie its ends to the band.
                StiVerticalLinePrimitive
                verticalLine = new StiVerticalLinePrimitive(new sD.RectangleD(m_Left + m_Width, 0, 0.1, 0.5));
                verticalLine.Color = System.Drawing.Color.Black;
                // The Guid, with dashes removed, is the key that links the start and end points to
                // this line.
                verticalLine.Guid = Guid.NewGuid().ToString().Replace("-", string.Empty); ;

                StiStartPointPrimitive
                startPoint = new StiStartPointPrimitive();
                startPoint.Left = verticalLine.Left;
                startPoint.Top = verticalLine.Top;
                startPoint.ReferenceToGuid = verticalLine.Guid;


                DataBand.Components.Add(startPoint);

                StiEndPointPrimitive
                endPoint = new StiEndPointPrimitive();
                endPoint.Left = verticalLine.Right;
                endPoint.Top = verticalLine.Bottom;
                endPoint.ReferenceToGuid = verticalLine.Guid;

                DataBand.Components.Add(endPoint);

                // The line's coordinates were taken relative to the band. Adding the band's Top
                // moves them into page coordinates before the line is parented to the page.
                verticalLine.Top += DataBand.Top;
                verticalLine.Parent = DataBand.Page;

                DataBand.Page.Components.Add(verticalLine);
            }

            // Data creation
            StiText reportText = CreateTextbox(m_Text, ReportDataFont,
                                               m_Left, 0, m_Width, 0.5, System.Drawing.Color.Transparent, System.Drawing.Color.Black, m_HorAlignment, StiVertAlignment.Center, System.Drawing.Color.DarkGray);


            // Wrapping with CanGrow lets a long value make the row taller, and GrowToHeight
            // stretches the other cells to the band's height so their borders line up.
            reportText.WordWrap = true;
            reportText.CanGrow = true;
            reportText.GrowToHeight = true;

            // Where the expression holds for a row, the condition redraws the cell with black text
            // on a transparent background in the bold data font; the italic condition below does
            // the same with the italic font.
            if (String.IsNullOrEmpty(BoldRowCondition) == false)
            {
                reportText.Conditions.Add(new StiCondition(BoldRowCondition, System.Drawing.Color.Black, System.Drawing.Color.Transparent, ReportBoldDataFont, true));
            }

            if (String.IsNullOrEmpty(ItalicRowCondition) == false)
            {
                reportText.Conditions.Add(new StiCondition(ItalicRowCondition, System.Drawing.Color.Black, System.Drawing.Color.Transparent, ReportItalicDataFont, true));
            }
           
            // Number formats also turn on HideZeros, so zero values print as blank cells. Date
            // formats are applied as given, and an object of any other type is ignored.
            if (m_TextFormat != null)
            {
                if (m_TextFormat is StiNumberFormatService)
                {
                    reportText.TextFormat = m_TextFormat as StiNumberFormatService;
                    reportText.HideZeros = true;
                }
                else if (m_TextFormat is StiDateFormatService)
                {
                    reportText.TextFormat = m_TextFormat as StiDateFormatService;
                }
            }

            // Set when a clone pair has been added, so the plain add below does not add the cell a
            // second time.
            bool isCloned = false;

            // Cloning applies only to unformatted cells wider than 2 cm whose text starts with '{'
            // and ends with '}' and names one of the listed fields. For example,
            // '{Doctors.doctor_name}' in a 4 cm column qualifies, while the same text with a date
            // format does not.
            if ((m_TextFormat == null) &&
                (m_Width > 2) &&
                (m_Text.Substring(0, 1) == "{") &&
                (m_Text.Substring(m_Text.Length - 1, 1) == "}"))
            {
                // Join might be a complex join
                if ((m_Text.Contains(".fname")) ||
                    (m_Text.Contains(".title")) ||
                    (m_Text.Contains(".substance_name")) ||
                    (m_Text.Contains(".trade_name")) ||
                    (m_Text.Contains(".doctor_name")) ||
                    (m_Text.Contains(".senior_doctor_name")))
                {
                    // Text Box Cloning - Start
                    StiText secondText = reportText.Clone() as StiText;
                    // The clone gets its own name, invisible text, no border, and a left margin
                    // widened by EZInstance.TextboxWidthTruncate. Its row conditions also get
                    // transparent text, so none of its text shows even on bold or italic rows. It
                    // is added before the original cell, so the original is drawn over it.
                    secondText.Name = Guid.NewGuid().ToString().Replace("-", string.Empty);

                    secondText.TextBrush = new StiSolidBrush(System.Drawing.Color.Transparent);
                    secondText.Border.Style = StiPenStyle.None;

                    secondText.Margins = new StiMargins(EZInstance.TextboxWidthTruncate + secondText.Margins.Left, secondText.Margins.Right, 0, 0);
                    if (secondText.Conditions.Count > 0)
                    {
                        foreach (StiCondition tmpCondition in secondText.Conditions)
                        {
                            tmpCondition.TextColor = System.Drawing.Color.Transparent;
                        }
                    }

                    DataBand.Components.Add(secondText);
                    DataBand.Components.Add(reportText);

                    isCloned = true;
                }
            }

            if (!isCloned)
            {
                DataBand.Components.Add(reportText);
            }

            // The caption uses the caller's top and height, so multi-level headers can place cells
            // at different tops within the header band.
            CreateHeaderTextbox(m_HeaderText, m_SerialText, m_Left, m_Top, m_Width, m_Height);

            // Data Box will be created at the starting point of each band
            if (m_Left == 0)
            {
                // Only a column whose left is exactly 0 triggers the frames, so a layout with no
                // such column gets none.
                CreateDataBox();
            }
                        
            // The returned cell lets the caller adjust it further after its header and frames
            // exist.
            return reportText;
        }

        /// <summary>
        /// Shortcut with centred text.
        /// </summary>
        public void CreateDataTextbox(string m_Text, double m_Left, double m_Top, double m_Width, double m_Height, object m_TextFormat)
        {
            CreateDataTextbox(m_Text, m_Left, m_Top, m_Width, m_Height, StiTextHorAlignment.Center, m_TextFormat);
        }

        /// <summary>
        /// Places a data cell at a caller-chosen top and height, for rows that hold more than one
        /// line of cells, without any header cell or frame. The separator is m_Height tall.
        /// Conditions, format handling and cloning work as in CreateColumn, and after a clone pair
        /// is added the method returns early so the cell is not added twice.
        /// </summary>
        public void CreateDataTextbox(string m_Text, double m_Left, double m_Top, double m_Width, double m_Height, StiTextHorAlignment m_HorAlignment, object m_TextFormat)
        {
            // creating vertical line
            if ((m_Left + m_Width) < StiReportPage.Width)
            {
                StiVerticalLinePrimitive
                verticalLine = new StiVerticalLinePrimitive(new sD.RectangleD(m_Left + m_Width, 0, 0.1, m_Height));
                verticalLine.Color = System.Drawing.Color.Black;
                verticalLine.Guid = Guid.NewGuid().ToString().Replace("-", string.Empty); ;

                StiStartPointPrimitive
                startPoint = new StiStartPointPrimitive();
                startPoint.Left = verticalLine.Left;
                startPoint.Top = verticalLine.Top;
                startPoint.ReferenceToGuid = verticalLine.Guid;


                DataBand.Components.Add(startPoint);

                StiEndPointPrimitive
                endPoint = new StiEndPointPrimitive();
                endPoint.Left = verticalLine.Right;
                endPoint.Top = verticalLine.Bottom;
                endPoint.ReferenceToGuid = verticalLine.Guid;

                DataBand.Components.Add(endPoint);

                verticalLine.Top += DataBand.Top;
                verticalLine.Parent = DataBand.Page;

                DataBand.Page.Components.Add(verticalLine);
            }

            // Data creation
            StiText reportText = CreateTextbox(m_Text, ReportDataFont,
                                                m_Left, m_Top, m_Width, m_Height, System.Drawing.Color.Transparent, System.Drawing.Color.Black, m_HorAlignment, StiVertAlignment.Center, System.Drawing.Color.DarkGray);

            reportText.WordWrap = true;
            reportText.CanGrow = true;
            reportText.GrowToHeight = true;

            if (String.IsNullOrEmpty(BoldRowCondition) == false)
            {
                reportText.Conditions.Add(new StiCondition(BoldRowCondition, System.Drawing.Color.Black, System.Drawing.Color.Transparent, ReportBoldDataFont, true));
            }

            if (String.IsNullOrEmpty(ItalicRowCondition) == false)
            {
                reportText.Conditions.Add(new StiCondition(ItalicRowCondition, System.Drawing.Color.Black, System.Drawing.Color.Transparent, ReportItalicDataFont, true));
            }

            if (m_TextFormat != null)
            {
                if (m_TextFormat is StiNumberFormatService)
                {
                    reportText.TextFormat = m_TextFormat as StiNumberFormatService;
                    reportText.HideZeros = true;
                }
                else if (m_TextFormat is StiDateFormatService)
                {
                    reportText.TextFormat = m_TextFormat as StiDateFormatService;
                }
            }

            if ((m_TextFormat == null) &&
                (m_Width > 2) &&
                (m_Text.Substring(0, 1) == "{") &&
                (m_Text.Substring(m_Text.Length - 1, 1) == "}"))
            {
                // Join might be a complex join
                if ((m_Text.Contains(".fname")) ||
                    (m_Text.Contains(".title")) ||
                    (m_Text.Contains(".substance_name")) ||
                    (m_Text.Contains(".trade_name")) ||
                    (m_Text.Contains(".doctor_name")) ||
                    (m_Text.Contains(".senior_doctor_name")))
                {
                    // Text Box Cloning - Start
                    StiText SecondText = reportText.Clone() as StiText;
                    SecondText.Name = Guid.NewGuid().ToString().Replace("-", string.Empty);

                    SecondText.TextBrush = new StiSolidBrush(System.Drawing.Color.Transparent);
                    SecondText.Border.Style = StiPenStyle.None;

                    SecondText.Margins = new StiMargins(EZInstance.TextboxWidthTruncate + SecondText.Margins.Left, SecondText.Margins.Right, 0, 0);
                    if (SecondText.Conditions.Count > 0)
                    {
                        foreach (StiCondition tmpCondition in SecondText.Conditions)
                        {
                            tmpCondition.TextColor = System.Drawing.Color.Transparent;
                        }
                    }

                    DataBand.Components.Add(SecondText);
                    DataBand.Components.Add(reportText);

                    return;
                }
            }

            DataBand.Components.Add(reportText);
        }

        /// <summary>
        /// Draws two rectangles across the full page width. The first frames the header band, using
        /// HeaderBand.Height at the moment of the call. The second starts at the top of the header
        /// band and ends at the top of the summary band, so it encloses every data row between them
        /// however many print. Reading SummaryBand here creates that band if needed, which on the
        /// first page also adds the page-count line.
        /// </summary>
        public void CreateDataBox()
        {
            // Header Box
            StiRectanglePrimitive
            headerLine = new StiRectanglePrimitive(new sD.RectangleD(0, 0, StiReportPage.Width, HeaderBand.Height));
            // The frames and separators are black, while data cell borders are dark grey.
            headerLine.Color = System.Drawing.Color.Black;
            headerLine.Guid = Guid.NewGuid().ToString().Replace("-", string.Empty);

            StiStartPointPrimitive
            startPoint = new StiStartPointPrimitive();
            startPoint.Left = headerLine.Left;
            startPoint.Top = headerLine.Top;
            startPoint.ReferenceToGuid = headerLine.Guid;
            // Each point gets the current page and the band it lives in before being added, so it
            // resolves against the same page as its rectangle.
            startPoint.Page = StiReportPage;
            startPoint.Parent = HeaderBand;

            HeaderBand.Components.Add(startPoint);

            StiEndPointPrimitive
            endPoint = new StiEndPointPrimitive();
            endPoint.Left = headerLine.Right;
            endPoint.Top = headerLine.Bottom;
            endPoint.ReferenceToGuid = headerLine.Guid;
            endPoint.Page = StiReportPage;
            endPoint.Parent = HeaderBand;

            HeaderBand.Components.Add(endPoint);

            headerLine.Page = StiReportPage;
            headerLine.Parent = HeaderBand;

            HeaderBand.Page.Components.Add(headerLine);

            // Data Box
            StiRectanglePrimitive
            dataLine = new StiRectanglePrimitive(new sD.RectangleD(0, 0, StiReportPage.Width, 00));
            // The height of 0 does not set the final size: the rectangle's extent comes from its
            // start point in the header band and its end point in the summary band.
            dataLine.Color = System.Drawing.Color.Black;
            dataLine.Guid = Guid.NewGuid().ToString().Replace("-", string.Empty); ;

            startPoint = new StiStartPointPrimitive();
            startPoint.Left = dataLine.Left;
            startPoint.Top = dataLine.Top;
            startPoint.ReferenceToGuid = dataLine.Guid;
            startPoint.Page = StiReportPage;
            startPoint.Parent = HeaderBand;

            HeaderBand.Components.Add(startPoint);

            endPoint = new StiEndPointPrimitive();
            endPoint.Left = dataLine.Right;
            endPoint.Top = dataLine.Bottom;
            endPoint.ReferenceToGuid = dataLine.Guid;
            endPoint.Page = StiReportPage;
            endPoint.Parent = SummaryBand;

            SummaryBand.Components.Add(endPoint);

            dataLine.Page = StiReportPage;
            dataLine.Parent = StiReportPage;

            StiReportPage.Components.Add(dataLine);
        }

        #region Textbox

        /// <summary>
        /// These overloads fill in defaults: regular 9 pt font, white background, black text,
        /// centred both ways. Overloads without a border colour leave the StiText's own border, and
        /// those with one draw a solid border of width 1 on all sides in that colour.
        /// </summary>
        public StiText CreateTextbox(string m_Text, double m_Left, double m_Top, double m_Width, double m_Height)
        {
            return CreateTextbox(m_Text, ReportRegularFont, m_Left, m_Top, m_Width, m_Height, System.Drawing.Color.White, System.Drawing.Color.Black, StiTextHorAlignment.Center, StiVertAlignment.Center);
        }

        public StiText CreateTextbox(string m_Text, double m_Left, double m_Top, double m_Width, double m_Height, System.Drawing.Color m_BorderColor)
        {
            return CreateTextbox(m_Text, ReportRegularFont, m_Left, m_Top, m_Width, m_Height, System.Drawing.Color.White, System.Drawing.Color.Black, StiTextHorAlignment.Center, StiVertAlignment.Center, m_BorderColor);
        }

        public StiText CreateTextbox(string m_Text, double m_Left, double m_Top, double m_Width, double m_Height, System.Drawing.Color m_BackColor, System.Drawing.Color m_ForeColor)
        {
            return CreateTextbox(m_Text, ReportRegularFont, m_Left, m_Top, m_Width, m_Height, m_BackColor, m_ForeColor, StiTextHorAlignment.Center, StiVertAlignment.Center);
        }

        public StiText CreateTextbox(string m_Text, double m_Left, double m_Top, double m_Width, double m_Height, System.Drawing.Color m_BackColor, System.Drawing.Color m_ForeColor, System.Drawing.Color m_BorderColor)
        {
            return CreateTextbox(m_Text, ReportRegularFont, m_Left, m_Top, m_Width, m_Height, m_BackColor, m_ForeColor, StiTextHorAlignment.Center, StiVertAlignment.Center, m_BorderColor);
        }

        public StiText CreateTextbox(string m_Text, double m_Left, double m_Top, double m_Width, double m_Height, StiTextHorAlignment m_HorAlignment, StiVertAlignment m_VertAlignment)
        {
            return CreateTextbox(m_Text, ReportRegularFont, m_Left, m_Top, m_Width, m_Height, System.Drawing.Color.White, System.Drawing.Color.Black, m_HorAlignment, m_VertAlignment);
        }

        public StiText CreateTextbox(string m_Text, double m_Left, double m_Top, double m_Width, double m_Height, StiTextHorAlignment m_HorAlignment, StiVertAlignment m_VertAlignment, System.Drawing.Color m_BorderColor)
        {
            return CreateTextbox(m_Text, ReportRegularFont, m_Left, m_Top, m_Width, m_Height, System.Drawing.Color.White, System.Drawing.Color.Black, m_HorAlignment, m_VertAlignment, m_BorderColor);
        }

        public StiText CreateTextbox(string m_Text, Font m_Font, double m_Left, double m_Top, double m_Width, double m_Height)
        {
            return CreateTextbox(m_Text, m_Font, m_Left, m_Top, m_Width, m_Height, System.Drawing.Color.White, System.Drawing.Color.Black, StiTextHorAlignment.Center, StiVertAlignment.Center);
        }

        public StiText CreateTextbox(string m_Text, Font m_Font, double m_Left, double m_Top, double m_Width, double m_Height, System.Drawing.Color m_BorderColor)
        {
            return CreateTextbox(m_Text, m_Font, m_Left, m_Top, m_Width, m_Height, System.Drawing.Color.White, System.Drawing.Color.Black, StiTextHorAlignment.Center, StiVertAlignment.Center, m_BorderColor);
        }

        public StiText CreateTextbox(string m_Text, Font m_Font, double m_Left, double m_Top, double m_Width, double m_Height, System.Drawing.Color m_BackColor, System.Drawing.Color m_ForeColor)
        {
            return CreateTextbox(m_Text, m_Font, m_Left, m_Top, m_Width, m_Height, m_BackColor, m_ForeColor, StiTextHorAlignment.Center, StiVertAlignment.Center);
        }

        public StiText CreateTextbox(string m_Text, Font m_Font, double m_Left, double m_Top, double m_Width, double m_Height, System.Drawing.Color m_BackColor, System.Drawing.Color m_ForeColor, System.Drawing.Color m_BorderColor)
        {
            return CreateTextbox(m_Text, m_Font, m_Left, m_Top, m_Width, m_Height, m_BackColor, m_ForeColor, StiTextHorAlignment.Center, StiVertAlignment.Center, m_BorderColor);
        }

        public StiText CreateTextbox(string m_Text, Font m_Font, double m_Left, double m_Top, double m_Width, double m_Height, StiTextHorAlignment m_HorAlignment, StiVertAlignment m_VertAlignment)
        {
            return CreateTextbox(m_Text, m_Font, m_Left, m_Top, m_Width, m_Height, System.Drawing.Color.White, System.Drawing.Color.Black, m_HorAlignment, m_VertAlignment);
        }

        public StiText CreateTextbox(string m_Text, Font m_Font, double m_Left, double m_Top, double m_Width, double m_Height, StiTextHorAlignment m_HorAlignment, StiVertAlignment m_VertAlignment, System.Drawing.Color m_BorderColor)
        {
            return CreateTextbox(m_Text, m_Font, m_Left, m_Top, m_Width, m_Height, System.Drawing.Color.White, System.Drawing.Color.Black, m_HorAlignment, m_VertAlignment, m_BorderColor);
        }

        /// <summary>
        /// Base builder: positions the cell in centimetres and sets its font, background and text
        /// brushes, alignment and text. m_Text may be literal text or a Stimulsoft expression in
        /// braces, and it is stored as given.
        /// </summary>
        public StiText CreateTextbox(string m_Text, Font m_Font, double m_Left, double m_Top, double m_Width, double m_Height, System.Drawing.Color m_BackColor, System.Drawing.Color m_ForeColor, StiTextHorAlignment m_HorAlignment, StiVertAlignment m_VertAlignment)
        {
            StiText reportText = new StiText(new sD.RectangleD(m_Left, m_Top, m_Width, m_Height));

            reportText.Font = m_Font;
            reportText.Brush = new StiSolidBrush(m_BackColor);
            reportText.TextBrush = new StiSolidBrush(m_ForeColor);

            reportText.HorAlignment = m_HorAlignment;
            reportText.VertAlignment = m_VertAlignment;

            // Text Statement
            reportText.Text = m_Text;

            return reportText;
        }

        /// <summary>
        /// Same as the builder above plus a solid all-sides border in m_BorderColor. The header
        /// cells and data cells in this class go through this one.
        /// </summary>
        public StiText CreateTextbox(string m_Text, Font m_Font, double m_Left, double m_Top, double m_Width, double m_Height, System.Drawing.Color m_BackColor, System.Drawing.Color m_ForeColor, StiTextHorAlignment m_HorAlignment, StiVertAlignment m_VertAlignment, System.Drawing.Color m_BorderColor)
        {
            StiText reportText = new StiText(new sD.RectangleD(m_Left, m_Top, m_Width, m_Height));

            reportText.Font = m_Font;
            reportText.Border = new StiBorder(StiBorderSides.All, m_BorderColor, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            reportText.Brush = new StiSolidBrush(m_BackColor);
            reportText.TextBrush = new StiSolidBrush(m_ForeColor);

            reportText.HorAlignment = m_HorAlignment;
            reportText.VertAlignment = m_VertAlignment;

            // Text Statement
            reportText.Text = m_Text;

            return reportText;
        }

        #endregion

        #endregion

        #region PrintSignatures

        /// <summary>
        /// Signature shortcuts take the role title from EZInstance when none is given and place the
        /// block 2.2 cm from the summary band's top. That is just below the page-count line, which
        /// ends at 0.5 + 1.5 = 2.0 cm.
        /// </summary>
        public void PrintDirector(double m_Left, bool m_DatePrinted)
        {
            PrintDirector(EZInstance.Director_Position, m_Left, m_DatePrinted);
        }

        public void PrintDirector(string m_Director_Position, double m_Left, bool m_DatePrinted)
        {
            PrintDirector(m_Director_Position, m_Left, 2.2, m_DatePrinted);
        }

        /// <summary>
        /// Without a date flag, the chief accountant block prints no date line.
        /// </summary>
        public void PrintChiefAccountant(double m_Left)
        {
            PrintChiefAccountant(m_Left, false);
        }

        public void PrintChiefAccountant(double m_Left, bool m_DatePrinted)
        {
            PrintChiefAccountant(EZInstance.Chief_Accountant_Position, m_Left, m_DatePrinted);
        }

        public void PrintChiefAccountant(string m_ChiefAccountant_Position, double m_Left, bool m_DatePrinted)
        {
            PrintChiefAccountant(m_ChiefAccountant_Position, m_Left, 2.2, m_DatePrinted);
        }

        public void PrintCashier(double m_Left, bool m_DatePrinted)
        {
            PrintCashier(EZInstance.Cashier_Position, m_Left, m_DatePrinted);
        }

        public void PrintCashier(string m_Cashier_Position, double m_Left, bool m_DatePrinted)
        {
            PrintCashier(m_Cashier_Position, m_Left, 2.2, m_DatePrinted);
        }

        public void PrintStockKeeper(double m_Left, bool m_DatePrinted)
        {
            PrintStockKeeper(EZInstance.Stock_Keeper_Position, m_Left, m_DatePrinted);
        }

        public void PrintStockKeeper(string m_Keeper_Position, double m_Left, bool m_DatePrinted)
        {
            PrintStockKeeper(m_Keeper_Position, m_Left, 2.2, m_DatePrinted);
        }

        /// <summary>
        /// Without a date flag, the creator block prints no date line.
        /// </summary>
        public void PrintCreator(double m_Left)
        {
            PrintCreator(m_Left, false);
        }

        public void PrintCreator(double m_Left, bool m_DatePrinted)
        {
            PrintCreator(EZInstance.Creator_Position_Report, m_Left, m_DatePrinted);
        }

        public void PrintCreator(string m_Creator_Position, double m_Left, bool m_DatePrinted)
        {
            PrintCreator(m_Creator_Position, m_Left, 2.2, m_DatePrinted);
        }

        // Overload with an explicit top position
        public void PrintDirector(string m_Director_Position, double m_Left, double m_Top, bool m_DatePrinted)
        {
            // Without the page-count line the band is 1.4 cm shorter, so the block moves up by the
            // same amount. The default top of 2.2 becomes 0.8, and the name line at top + 2.8 then
            // ends at 4.1, inside the 4.2 cm band. With the page count the name line ends at 5.5,
            // inside 5.6.
            m_Top -= (PageCountPrinted) ? 0:1.4;

            // The optional date line sits 0.4 cm above the role title, so m_Top must be at least
            // 0.4 after the shift for it to stay inside the band.
            if (m_DatePrinted)
            {
                SummaryBand.Components.Add(
                                           CreateTextbox(EZInstance.DateTime_String, ReportItalicFont,
                                                         m_Left, m_Top - 0.4, 8, 0.4));
            }

            // Each block is 8 cm wide. The role title comes first and a caption line below it.
            // Only when signatures are enabled does a name line follow at 2.8 cm below the title,
            // leaving a 2 cm gap after the caption ends at top + 0.8.
            SummaryBand.Components.Add(
                                       CreateTextbox(m_Director_Position, ReportSignatureFont,
                                                     m_Left, m_Top, 8, 0.4));

            // The director block takes this caption from Name_Signature_Stemp; every other role
            // uses Name_Signature.
            SummaryBand.Components.Add(
                                       CreateTextbox(EZInstance.Name_Signature_Stemp, ReportWriteSignFont,
                                                     m_Left, m_Top + 0.4, 8, 0.4));

            if (EZInstance.ShowSignatures)
            {
                SummaryBand.Components.Add(
                                            CreateTextbox(EZInstance.Director_Name, ReportSignNameFont,
                                                            m_Left, m_Top + 2.8, 8, 0.5));
            }
        }

        // Overload with an explicit top position
        public void PrintChiefAccountant(string m_ChiefAccountant_Position, double m_Left, double m_Top, bool m_DatePrinted)
        {
            // Same layout and 1.4 cm shift as the director block, with the chief accountant's name
            // from EZInstance.
            m_Top -= (PageCountPrinted) ? 0 : 1.4;

            if (m_DatePrinted)
            {
                SummaryBand.Components.Add(
                                           CreateTextbox(EZInstance.DateTime_String, ReportItalicFont,
                                                         m_Left, m_Top - 0.4, 8, 0.4));
            }

            SummaryBand.Components.Add(
                                        CreateTextbox(m_ChiefAccountant_Position, ReportSignatureFont,
                                                        m_Left, m_Top, 8, 0.4));

            SummaryBand.Components.Add(
                                        CreateTextbox(EZInstance.Name_Signature, ReportWriteSignFont,
                                                        m_Left, m_Top + 0.4, 8, 0.4));

            if (EZInstance.ShowSignatures)
            {
                SummaryBand.Components.Add(
                                            CreateTextbox(EZInstance.Chief_Accountant, ReportSignNameFont,
                                                            m_Left, m_Top + 2.8, 8, 0.5));
            }
        }

        // Overload with an explicit top position
        public void PrintCashier(string m_Cashier_Position, double m_Left, double m_Top, bool m_DatePrinted)
        {
            // Same layout and shift, with the cashier's name from EZInstance.
            m_Top -= (PageCountPrinted) ? 0 : 1.4;

            if (m_DatePrinted)
            {
                SummaryBand.Components.Add(
                                           CreateTextbox(EZInstance.DateTime_String, ReportItalicFont,
                                                         m_Left, m_Top - 0.4, 8, 0.4));
            }

            SummaryBand.Components.Add(
                                        CreateTextbox(m_Cashier_Position, ReportSignatureFont,
                                                        m_Left, m_Top, 8, 0.4));

            SummaryBand.Components.Add(
                                        CreateTextbox(EZInstance.Name_Signature, ReportWriteSignFont,
                                                        m_Left, m_Top + 0.4, 8, 0.4));

            if (EZInstance.ShowSignatures)
            {
                SummaryBand.Components.Add(
                                            CreateTextbox(EZInstance.Cashier_Name, ReportSignNameFont,
                                                            m_Left, m_Top + 2.8, 8, 0.5));
            }
        }

        // Overload with an explicit top position
        public void PrintStockKeeper(string m_Keeper_Position, double m_Left, double m_Top, bool m_DatePrinted)
        {
            // Same layout and shift, with the stock keeper's name from EZInstance.
            m_Top -= (PageCountPrinted) ? 0 : 1.4;

            if (m_DatePrinted)
            {
                SummaryBand.Components.Add(
                                           CreateTextbox(EZInstance.DateTime_String, ReportItalicFont,
                                                         m_Left, m_Top - 0.4, 8, 0.4));
            }

            SummaryBand.Components.Add(
                                        CreateTextbox(m_Keeper_Position, ReportSignatureFont,
                                                        m_Left, m_Top, 8, 0.4));

            SummaryBand.Components.Add(
                                        CreateTextbox(EZInstance.Name_Signature, ReportWriteSignFont,
                                                        m_Left, m_Top + 0.4, 8, 0.4));

            if (EZInstance.ShowSignatures)
            {
                SummaryBand.Components.Add(
                                            CreateTextbox(EZInstance.Stock_Keeper, ReportSignNameFont,
                                                            m_Left, m_Top + 2.8, 8, 0.5));
            }
        }

        // Overload with an explicit top position
        public void PrintCreator(string m_Creator_Position, double m_Left, double m_Top, bool m_DatePrinted)
        {
            // Same layout and shift. The name line uses EZInstance.FullName rather than a
            // role-specific setting.
            m_Top -= (PageCountPrinted) ? 0 : 1.4;

            if (m_DatePrinted)
            {
                SummaryBand.Components.Add(
                                           CreateTextbox(EZInstance.DateTime_String, ReportItalicFont,
                                                         m_Left, m_Top - 0.4, 8, 0.4));
            }

            SummaryBand.Components.Add(
                                        CreateTextbox(m_Creator_Position, ReportSignatureFont,
                                                        m_Left, m_Top, 8, 0.4));

            SummaryBand.Components.Add(
                                        CreateTextbox(EZInstance.Name_Signature, ReportWriteSignFont,
                                                        m_Left, m_Top + 0.4, 8, 0.4));

            if (EZInstance.ShowSignatures)
            {
                SummaryBand.Components.Add(
                                            CreateTextbox(EZInstance.FullName, ReportSignNameFont,
                                                            m_Left, m_Top + 2.8, 8, 0.5));
            }
        }

        #endregion
    }
}
