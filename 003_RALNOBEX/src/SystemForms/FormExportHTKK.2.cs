/*
 * Builds tax declaration text files and a second report from accounting data, driven by a WinForms
 * dialog. The constructor fills the inputs from the working date range and from saved NorvaVel
 * buffers. RunExport checks that the output folder exists, switches the thread culture to fixed
 * date and number formats, and then runs one or both exports, as chosen by the two checkboxes.
 * ExportXMLFiles asks ReportDataAccess for five data tables and writes five files. It builds their
 * text from the helpers BuildSummaryItem, BuildAppendixSection, BuildEmptyRow, BuildDataRow and
 * BuildCell, which share the _iRowIndex counter and the _bIsFirstRow flag, so those fields must be
 * reset in the order the caller does it.
 */
using RALNOBEX.Controls;
using NorvaVel;
using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace RALNOBEX.SystemForms
{
    public partial class FormExportHTKK : FormControl
    {
        /// <summary>
        /// Shared row counter for the appendix text: each appendix starts it at 7, each emitted row
        /// adds 1, and BuildCell writes it, together with the value ten higher, into every cell
        /// line.
        /// </summary>
        private int _iRowIndex;
        /// <summary>
        /// _strTab, _strTab2 and _strTab3 give the three nesting levels that every written line is
        /// prefixed with, and _strCRLF ends each line; all four come from StringDecryptor and are
        /// set once per form instance.
        /// </summary>
        string _strTab = StringDecryptor.Get(-2038279047);
        string _strTab2 = StringDecryptor.Get(-2038279055);
        string _strTab3 = StringDecryptor.Get(-2038279062);
        string _strCRLF = StringDecryptor.Get(-2038279068);
        /// <summary>
        /// True until BuildDataRow has written a row; it chooses the marker in the first cell, so
        /// callers set it back to true before each appendix section.
        /// </summary>
        private bool _bIsFirstRow = true;
        /// <summary>
        /// Designer-created input controls; ExportXMLFiles and RunExport read their Value or Text
        /// when the export runs, not when the user edits them.
        /// </summary>
        private TextNumeric TextTotalDeduction;
        private TextNumeric TextPersonalDeduction;
        private TextNumeric TextPaidTaxAmount;
        private TextNumeric TextExemptTaxWorker;
        private TextNumeric TextExemptTaxIncome;
        private TextNumeric TextNumWorker;
        private LabelControl lblStartDate;
        private TextDate TextEndDate;
        private LabelControl lblEndDate;
        private TextDate TextStartDate;
        private TextControl TextCompanyTaxCode;
        private TextSearch TextGoodsService;
        private LabelControl lblGoodsService;
        private LabelControl LabelControl5;
        private TextSearch TextLocation;
        private TextControl TextLocationName;
        private LabelControl LabelControl4;
        private TextOption TextMonthMark;
        private LabelControl LabelControl3;
        private BtnControl BtnOk;
        private BtnControl BtnClose;
        private LabelControl LabelControl1;
        private TextControl TextFolder;
        private LabelControl LabelControl24;
        private LabelControl LabelControl23;
        private LabelControl LabelControl22;
        private LabelControl LabelControl20;
        private LabelControl LabelControl16;
        private LabelControl LabelControl13;
        private LabelControl LabelControl12;
        private LabelControl LabelControl11;
        private LabelControl LabelControl10;
        private LabelControl LabelControl8;
        private LabelControl LabelControl7;
        private TextNumeric TextExemptTaxAmount;
        private LabelControl LabelControl9;
        private LabelControl lblCompanyTaxCode;
        private TextControl TextCompanyTaxCode2;
        private TextControl TextCompanyName;
        private LabelControl LabelControl2;
        private TextDate TextDate;
        private GBoxControl EzGroupBox1;
        private ChkControl ChkOut;
        private GBoxControl EzGroupBox2;
        private ChkControl ChkOut2;
        private GBoxControl EzGroupBox3;
        private RdioControl RdioOptionAll;
        private RdioControl RdioOptionBank;
        private RdioControl RdioOptionTax;

        public FormExportHTKK()
        {
            InitializeComponent();

            // Seeds the range from the global working dates; RunExport writes the chosen range
            // back, so the next dialog opens on the range last exported.
            TextEndDate.Value = EZInstance.EndWorkingDate;
            TextStartDate.Value = EZInstance.StartWorkingDate;
            // The report date defaults to January 1 of the year before the start date's year, so a
            // start date in year Y gives January 1 of Y−1.
            TextDate.Value = new DateTime(((DateTime)TextStartDate.Value).Year - 1, 1, 1);
            TextGoodsService.Value = StringDecryptor.Get(-2038278603);

            TextLocation.Value = StringDecryptor.Get(-2038412202);

            // Copies the display field looked up for the default code into the read-only text box
            // beside the search box, so that box has a value before the user changes anything.
            TextCompanyTaxCode.Value = TextGoodsService.GetFieldData(StringDecryptor.Get(-2038266403));
            TextLocationName.Value = TextLocation.GetFieldData(StringDecryptor.Get(-2038266403));
            object oTempValue = null;
            // Each saved input is read from the NorvaVel buffer under the same key that
            // ExportXMLFiles writes back to, so values typed in one session come back in the next.
            oTempValue = NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038388625));
            TextExemptTaxIncome.Value = oTempValue;
            oTempValue = NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038388654));
            TextExemptTaxWorker.Value = oTempValue;
            oTempValue = NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038388668));
            TextTotalDeduction.Value = oTempValue;

            oTempValue = NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038388553));
            TextPaidTaxAmount.Value = oTempValue;

            oTempValue = NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038386760));
            // The number of workers and the personal deduction are loaded from the same buffer
            // key, and the two Validating handlers then keep the two boxes equal.
            TextNumWorker.Value = oTempValue;
            TextPersonalDeduction.Value = oTempValue;

            oTempValue = NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038386773));
            TextExemptTaxAmount.Value = oTempValue;

            // The output folder is saved under this key only at the end of a RunExport that did
            // not throw.
            TextFolder.Value = NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038356748));

            // The company name and the second tax code box start from the same StringDecryptor
            // value.
            TextCompanyName.Value = StringDecryptor.Get(-2038389115);
            TextCompanyTaxCode2.Value = StringDecryptor.Get(-2038389115);
        }


        /// <summary>
        /// Lets the user pick the output folder; the text box changes only when the dialog leaves a
        /// non-empty SelectedPath, so a cancelled dialog keeps the folder that was there.
        /// </summary>
        private void TextFolderButtonClickEvent(object sender, EventArgs e)
        {
            FolderBrowserDialog oFolderBrowserDialog1 = new FolderBrowserDialog();
            oFolderBrowserDialog1.ShowNewFolderButton = true;
            oFolderBrowserDialog1.ShowDialog();
            if (!string.IsNullOrEmpty(oFolderBrowserDialog1.SelectedPath))
            {
                TextFolder.Text = oFolderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Builds five documents from four KQT/KCT queries and writes them into the folder named by
        /// TextFolder plus the enterprise tax code. It must run inside RunExport's culture switch,
        /// because dates are written with ToShortDateString and so follow the pattern RunExport
        /// sets. Every file is overwritten without asking.
        /// </summary>
        private void ExportXMLFiles()
        {
            // The inputs are saved before any query runs, so they are kept even if a query or a
            // file write then throws.
            NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038388625), TextExemptTaxIncome.Value.ToString());
            NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038388654), TextExemptTaxWorker.Value.ToString());
            NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038388668), TextTotalDeduction.Value.ToString());
            NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038388553), TextPaidTaxAmount.Value.ToString());
            // Only TextNumWorker is saved under the key that the constructor loads into both the
            // worker count box and the personal deduction box.
            NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038386760), TextNumWorker.Value.ToString());
            NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038386773), TextExemptTaxAmount.Value.ToString());

            ReportDataAccess oReportDataAccess = new ReportDataAccess();
            // Output of KQT05_Get through ref; when its trimmed text is not blank, one optional
            // piece is added to a header line further down.
            object oNumType = string.Empty;

            // First query: the summary data, filtered by the subsidiaries, the date range, the
            // worker count and the exempt tax amount.
            DataTable dtTable1 = oReportDataAccess.KQT05_Get(EZInstance.Subsidiaries, TextStartDate.Value, TextEndDate.Value,
                                      TextNumWorker.Value, TextExemptTaxAmount.Value,
                                      ref oNumType, EZInstance.DefLanguage);

            // Each of the five documents opens with the same three lines.
            string strContent = StringDecryptor.Get(-2038356772) + _strCRLF;

            strContent = strContent + StringDecryptor.Get(-2038279075) + _strCRLF;
            strContent = strContent + StringDecryptor.Get(-2038279020) + _strCRLF;
            // Blocks are nested with the three indent strings; each block opened at one level is
            // closed by the matching pair at the same level, so lines added here must keep that
            // pairing balanced.
            strContent = strContent + _strTab + StringDecryptor.Get(-2038278925) + _strCRLF;
            strContent = strContent + _strTab2 + StringDecryptor.Get(-2038278965) + _strCRLF;

            strContent = strContent + _strTab3 + StringDecryptor.Get(-2038356216) + _strCRLF;
            strContent = strContent + _strTab2 + StringDecryptor.Get(-2038278280) + _strCRLF;
            strContent = strContent + _strTab + StringDecryptor.Get(-2038278281) + _strCRLF;
            strContent = strContent + _strTab + StringDecryptor.Get(-2038278925) + _strCRLF;
            strContent = strContent + _strTab2 + StringDecryptor.Get(-2038278965) + _strCRLF;
            // A blank oNumType leaves out the middle piece, so the line becomes just the two fixed
            // parts around it.
            strContent = strContent + _strTab3 + StringDecryptor.Get(-2038356147)
                        + (string.IsNullOrEmpty(oNumType.ToString().Trim()) ? string.Empty : StringDecryptor.Get(-2038409797))
                        + StringDecryptor.Get(-2038356086) + _strCRLF;

            // Each call adds one summary line when dtTable1 has a row for the given code. The
            // boolean picks the match rule and which of two amount columns is written, and the
            // call order sets the line order in the file.
            strContent = strContent + BuildSummaryItem(dtTable1, false, StringDecryptor.Get(-2038258285), StringDecryptor.Get(-2038355973), StringDecryptor.Get(-2038356031));
            strContent = strContent + BuildSummaryItem(dtTable1, true, StringDecryptor.Get(-2038258292), StringDecryptor.Get(-2038356429), StringDecryptor.Get(-2038356031));
            strContent = strContent + BuildSummaryItem(dtTable1, false, StringDecryptor.Get(-2038258515), StringDecryptor.Get(-2038356359), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, false, StringDecryptor.Get(-2038258299), StringDecryptor.Get(-2038356309), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, true, StringDecryptor.Get(-2038258178), StringDecryptor.Get(-2038356239), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, true, StringDecryptor.Get(-2038258522), StringDecryptor.Get(-2038356281), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, false, StringDecryptor.Get(-2038215604), StringDecryptor.Get(-2038357747), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, true, StringDecryptor.Get(-2038215489), StringDecryptor.Get(-2038357677), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, true, StringDecryptor.Get(-2038258185), StringDecryptor.Get(-2038357607), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, false, StringDecryptor.Get(-2038258208), StringDecryptor.Get(-2038357521), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, true, StringDecryptor.Get(-2038258215), StringDecryptor.Get(-2038357963), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, false, StringDecryptor.Get(-2038258529), StringDecryptor.Get(-2038357893), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, true, StringDecryptor.Get(-2038357827), StringDecryptor.Get(-2038357833), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, true, StringDecryptor.Get(-2038258552), StringDecryptor.Get(-2038357763), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, false, StringDecryptor.Get(-2038258559), StringDecryptor.Get(-2038357821), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, false, StringDecryptor.Get(-2038258438), StringDecryptor.Get(-2038357243), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, false, StringDecryptor.Get(-2038357177), StringDecryptor.Get(-2038357072), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, false, StringDecryptor.Get(-2038357114), StringDecryptor.Get(-2038356993), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, false, StringDecryptor.Get(-2038357455), StringDecryptor.Get(-2038357462), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, false, StringDecryptor.Get(-2038357396), StringDecryptor.Get(-2038357402), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, false, StringDecryptor.Get(-2038357332), StringDecryptor.Get(-2038357338), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, false, StringDecryptor.Get(-2038258222), StringDecryptor.Get(-2038357268), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, false, StringDecryptor.Get(-2038354638), StringDecryptor.Get(-2038354645), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, false, StringDecryptor.Get(-2038354575), StringDecryptor.Get(-2038354582), StringDecryptor.Get(-2038356293));
            strContent = strContent + BuildSummaryItem(dtTable1, false, StringDecryptor.Get(-2038354512), StringDecryptor.Get(-2038354519), StringDecryptor.Get(-2038356293));
            strContent = strContent + _strTab2 + StringDecryptor.Get(-2038278280) + _strCRLF;
            strContent = strContent + _strTab + StringDecryptor.Get(-2038278281) + _strCRLF;
            strContent = strContent + _strTab + StringDecryptor.Get(-2038278925) + _strCRLF;
            strContent = strContent + _strTab2 + StringDecryptor.Get(-2038278965) + _strCRLF;
            strContent = strContent + _strTab3 + StringDecryptor.Get(-2038354433) + _strCRLF;
            strContent = strContent + _strTab3 + StringDecryptor.Get(-2038354891) + _strCRLF;
            strContent = strContent + _strTab3 + StringDecryptor.Get(-2038354841) + _strCRLF;
            // The date is written with the current ShortDatePattern, which at this point is the
            // one RunExport set, not the user's regional pattern.
            strContent = strContent + _strTab3 + StringDecryptor.Get(-2038354786) + DateTime.Today.ToShortDateString() + StringDecryptor.Get(-2038356086) + _strCRLF;
            strContent = strContent + _strTab3 + StringDecryptor.Get(-2038354726) + _strCRLF;
            strContent = strContent + _strTab3 + StringDecryptor.Get(-2038354159) + _strCRLF;
            strContent = strContent + _strTab3 + StringDecryptor.Get(-2038354104) + _strCRLF;
            strContent = strContent + _strTab3 + StringDecryptor.Get(-2038354044) + _strCRLF;
            strContent = strContent + _strTab3 + StringDecryptor.Get(-2038354369) + _strCRLF;
            strContent = strContent + _strTab3 + StringDecryptor.Get(-2038354326) + _strCRLF;
            strContent = strContent + _strTab3 + StringDecryptor.Get(-2038354267) + _strCRLF;
            // Chooses a different line for a quarterly range. Start and end must fall in different
            // months and the end month must be a multiple of 3: months 1 to 3 pass, a range within
            // month 3 alone does not, and months 2 to 4 do not. GetPeriodName uses the same test.
            if (((DateTime)TextStartDate.Value).Month != ((DateTime)TextEndDate.Value).Month && ((DateTime)TextEndDate.Value).Month % 3 == 0)
            {
                strContent = strContent + _strTab3 + StringDecryptor.Get(-2038354224) + _strCRLF;
            }
            else
            {
                strContent = strContent + _strTab3 + StringDecryptor.Get(-2038355699) + _strCRLF;
            }
            strContent = strContent + _strTab2 + StringDecryptor.Get(-2038278280) + _strCRLF;
            strContent = strContent + _strTab + StringDecryptor.Get(-2038278281) + _strCRLF;
            strContent = strContent + StringDecryptor.Get(-2038258411) + _strCRLF;

            // Out values of KCT071_Get, passed by ref: a row count and an amount, written into the
            // totals lines of this appendix.
            object oTab7Rows = 0;
            object oTab7Amount = 0;

            DataTable dtTable2 = oReportDataAccess.KCT071_Get(EZInstance.Subsidiaries, TextStartDate.Value,
                                TextEndDate.Value, TextGoodsService.Value, TextMonthMark.Value, ref oTab7Rows, ref oTab7Amount,
                                EZInstance.DefLanguage);

            string strContent1 = StringDecryptor.Get(-2038356772) + _strCRLF;
            strContent1 = strContent1 + StringDecryptor.Get(-2038279075) + _strCRLF;
            strContent1 = strContent1 + StringDecryptor.Get(-2038279020) + _strCRLF;

            // Appendix row numbering starts at 7. Each BuildAppendixSection adds at least 1 (one
            // empty row when nothing matches), and 4 more is added between sections, so five empty
            // sections leave _iRowIndex at 28.
            _iRowIndex = 7;
            _bIsFirstRow = true;
            // Five sections, each for one form code, all with section value 2; the order fixes the
            // row numbers each section gets.
            strContent1 = strContent1 + BuildAppendixSection(true, dtTable2, StringDecryptor.Get(-2038295480), 2);
            _iRowIndex = _iRowIndex + 4;
            _bIsFirstRow = true;
            strContent1 = strContent1 + BuildAppendixSection(true, dtTable2, StringDecryptor.Get(-2038215326), 2);
            _iRowIndex = _iRowIndex + 4;
            _bIsFirstRow = true;
            strContent1 = strContent1 + BuildAppendixSection(true, dtTable2, StringDecryptor.Get(-2038295408), 2);
            _iRowIndex = _iRowIndex + 4;
            _bIsFirstRow = true;
            strContent1 = strContent1 + BuildAppendixSection(true, dtTable2, StringDecryptor.Get(-2038229291), 2);
            _iRowIndex = _iRowIndex + 4;
            _bIsFirstRow = true;
            strContent1 = strContent1 + BuildAppendixSection(true, dtTable2, StringDecryptor.Get(-2038230602), 2);

            strContent1 = strContent1 + _strTab + StringDecryptor.Get(-2038278925) + _strCRLF;
            strContent1 = strContent1 + _strTab2 + StringDecryptor.Get(-2038278965) + _strCRLF;

            // Jump to the totals rows. With five empty sections, 28 + 13 gives 41, so the row
            // count cell uses 41 and 47, and the next line uses 42 and 49.
            _iRowIndex = _iRowIndex + 13;
            // The totals cells use fixed offsets of 6 and then 7 added to the index, unlike
            // BuildCell's constant offset of 10.
            strContent1 = strContent1 + _strTab3 + StringDecryptor.Get(-2038355526) + _iRowIndex.ToString().Trim() + StringDecryptor.Get(-2038355551)
                        + (_iRowIndex + 6).ToString().Trim() + StringDecryptor.Get(-2038258113) + PublicClass.ConvertHTKKTString(oTab7Rows)
                        + StringDecryptor.Get(-2038253509) + _strCRLF;
            _iRowIndex = _iRowIndex + 1;

            strContent1 = strContent1 + _strTab3 + StringDecryptor.Get(-2038355526) + _iRowIndex.ToString().Trim() + StringDecryptor.Get(-2038355551)
                        + (_iRowIndex + 7).ToString().Trim() + StringDecryptor.Get(-2038258113) + PublicClass.ConvertHTKKTString(oTab7Amount)
                        + StringDecryptor.Get(-2038253509) + _strCRLF;
            strContent1 = strContent1 + _strTab2 + StringDecryptor.Get(-2038278280) + _strCRLF;
            strContent1 = strContent1 + _strTab + StringDecryptor.Get(-2038278281) + _strCRLF;
            strContent1 = strContent1 + StringDecryptor.Get(-2038258411) + _strCRLF;

            // Reset before reuse, so values left from KCT071_Get do not carry into the next
            // query's ref outputs.
            oTab7Rows = 0;
            oTab7Amount = 0;

            // Third query: like the previous appendix but filtered by the location code instead of
            // the goods and service code.
            DataTable dtTable3 = oReportDataAccess.KCT072_Get(EZInstance.Subsidiaries, TextStartDate.Value,
                                TextEndDate.Value, TextLocation.Value, TextMonthMark.Value, ref oTab7Rows, ref oTab7Amount,
                                EZInstance.DefLanguage);

            string strContent2 = StringDecryptor.Get(-2038356772) + _strCRLF;
            strContent2 = strContent2 + StringDecryptor.Get(-2038279075) + _strCRLF;
            strContent2 = strContent2 + StringDecryptor.Get(-2038279020) + _strCRLF;

            // Same numbering scheme as the previous appendix, but the second and fourth form codes
            // are processed in the opposite order, which moves their row numbers.
            _iRowIndex = 7;
            _bIsFirstRow = true;
            strContent2 = strContent2 + BuildAppendixSection(false, dtTable3, StringDecryptor.Get(-2038295480), 2);
            _iRowIndex = _iRowIndex + 4;
            _bIsFirstRow = true;
            strContent2 = strContent2 + BuildAppendixSection(false, dtTable3, StringDecryptor.Get(-2038295408), 2);
            _iRowIndex = _iRowIndex + 4;
            _bIsFirstRow = true;
            strContent2 = strContent2 + BuildAppendixSection(false, dtTable3, StringDecryptor.Get(-2038229291), 2);
            _iRowIndex = _iRowIndex + 4;
            _bIsFirstRow = true;
            strContent2 = strContent2 + BuildAppendixSection(false, dtTable3, StringDecryptor.Get(-2038215326), 2);
            _iRowIndex = _iRowIndex + 4;
            _bIsFirstRow = true;
            strContent2 = strContent2 + BuildAppendixSection(false, dtTable3, StringDecryptor.Get(-2038230602), 2);

            strContent2 = strContent2 + _strTab + StringDecryptor.Get(-2038278925) + _strCRLF;
            strContent2 = strContent2 + _strTab2 + StringDecryptor.Get(-2038278965) + _strCRLF;

            // With five empty sections the index is 28, so these three lines use 32 with 42, 33
            // with 44, and 34 with 46.
            _iRowIndex = _iRowIndex + 4;
            strContent2 = strContent2 + _strTab3 + StringDecryptor.Get(-2038355562) + _iRowIndex.ToString().Trim() + StringDecryptor.Get(-2038355459)
                        + (_iRowIndex + 10).ToString().Trim() + StringDecryptor.Get(-2038258113) + PublicClass.ConvertHTKKTString(oTab7Rows)
                        + StringDecryptor.Get(-2038253509) + _strCRLF;
            _iRowIndex = _iRowIndex + 1;
            strContent2 = strContent2 + _strTab3 + StringDecryptor.Get(-2038355562) + _iRowIndex.ToString().Trim() + StringDecryptor.Get(-2038355459)
                        + (_iRowIndex + 11).ToString().Trim() + StringDecryptor.Get(-2038258113) + PublicClass.ConvertHTKKTString(oTab7Amount)
                        + StringDecryptor.Get(-2038253509) + _strCRLF;
            _iRowIndex = _iRowIndex + 1;
            // The third totals line carries no data value, only fixed text around the two row
            // numbers.
            strContent2 = strContent2 + _strTab3 + StringDecryptor.Get(-2038355562) + _iRowIndex.ToString().Trim() + StringDecryptor.Get(-2038355459)
                        + (_iRowIndex + 12).ToString().Trim() + StringDecryptor.Get(-2038258083) + _strCRLF;
            strContent2 = strContent2 + _strTab2 + StringDecryptor.Get(-2038278280) + _strCRLF;
            strContent2 = strContent2 + _strTab + StringDecryptor.Get(-2038278281) + _strCRLF;
            strContent2 = strContent2 + StringDecryptor.Get(-2038258411) + _strCRLF;

            // File path: TextFolder, a fixed separator, the enterprise tax code, a fixed part that
            // tells the file apart, the period name and a fixed ending. The folder plus tax code
            // part is the directory RunExport checks for.
            string strFileName0571 = TextFolder.Text + StringDecryptor.Get(-2038291842) + EZInstance.TaxCodeOfEnterprise
                    + StringDecryptor.Get(-2038355487) + GetPeriodName(TextStartDate.Value, TextEndDate.Value) + StringDecryptor.Get(-2038257751);

            // File.WriteAllText creates or overwrites the file; when an earlier write throws, the
            // files after it are not written.
            File.WriteAllText(strFileName0571, strContent);


            string strFileName0572 = TextFolder.Text + StringDecryptor.Get(-2038291842) + EZInstance.TaxCodeOfEnterprise
                      + StringDecryptor.Get(-2038355503) + GetPeriodName(TextStartDate.Value, TextEndDate.Value) + StringDecryptor.Get(-2038257751);


            File.WriteAllText(strFileName0572, strContent1);

            string strFileName0573 = TextFolder.Text + StringDecryptor.Get(-2038291842) + EZInstance.TaxCodeOfEnterprise
                      + StringDecryptor.Get(-2038355517) + GetPeriodName(TextStartDate.Value, TextEndDate.Value) + StringDecryptor.Get(-2038257751);

            File.WriteAllText(strFileName0573, strContent2);

            // Fourth query: the annual summary data, which takes the five remaining numeric
            // inputs.
            DataTable dtTable4 = oReportDataAccess.KQT06_Get(EZInstance.Subsidiaries, TextStartDate.Value, TextEndDate.Value,
                                      TextExemptTaxIncome.Value, TextPersonalDeduction.Value, TextExemptTaxWorker.Value,
                                      TextTotalDeduction.Value, TextPaidTaxAmount.Value, EZInstance.DefLanguage);

            string strContent3 = StringDecryptor.Get(-2038356772) + _strCRLF;

            strContent3 = strContent3 + StringDecryptor.Get(-2038279075) + _strCRLF;
            strContent3 = strContent3 + StringDecryptor.Get(-2038279020) + _strCRLF;
            strContent3 = strContent3 + _strTab + StringDecryptor.Get(-2038278925) + _strCRLF;
            strContent3 = strContent3 + _strTab2 + StringDecryptor.Get(-2038278965) + _strCRLF;

            strContent3 = strContent3 + _strTab3 + StringDecryptor.Get(-2038355915) + _strCRLF;
            strContent3 = strContent3 + _strTab2 + StringDecryptor.Get(-2038278280) + _strCRLF;
            strContent3 = strContent3 + _strTab + StringDecryptor.Get(-2038278281) + _strCRLF;
            strContent3 = strContent3 + _strTab + StringDecryptor.Get(-2038278925) + _strCRLF;
            strContent3 = strContent3 + _strTab2 + StringDecryptor.Get(-2038278965) + _strCRLF;

            // Same pattern as the first summary document, with its own codes and fields; a code
            // with no matching row adds no line.
            strContent3 = strContent3 + BuildSummaryItem(dtTable4, false, StringDecryptor.Get(-2038258278), StringDecryptor.Get(-2038355850), StringDecryptor.Get(-2038355779));
            strContent3 = strContent3 + BuildSummaryItem(dtTable4, false, StringDecryptor.Get(-2038355786), StringDecryptor.Get(-2038355808), StringDecryptor.Get(-2038355779));
            strContent3 = strContent3 + BuildSummaryItem(dtTable4, true, StringDecryptor.Get(-2038258285), StringDecryptor.Get(-2038355721), StringDecryptor.Get(-2038355779));
            strContent3 = strContent3 + BuildSummaryItem(dtTable4, false, StringDecryptor.Get(-2038258292), StringDecryptor.Get(-2038355138), StringDecryptor.Get(-2038355779));
            strContent3 = strContent3 + BuildSummaryItem(dtTable4, true, StringDecryptor.Get(-2038258515), StringDecryptor.Get(-2038355195), StringDecryptor.Get(-2038355779));
            strContent3 = strContent3 + BuildSummaryItem(dtTable4, false, StringDecryptor.Get(-2038258299), StringDecryptor.Get(-2038355124), StringDecryptor.Get(-2038355779));
            strContent3 = strContent3 + BuildSummaryItem(dtTable4, true, StringDecryptor.Get(-2038258178), StringDecryptor.Get(-2038355053), StringDecryptor.Get(-2038355779));
            strContent3 = strContent3 + BuildSummaryItem(dtTable4, false, StringDecryptor.Get(-2038258522), StringDecryptor.Get(-2038354982), StringDecryptor.Get(-2038355779));
            strContent3 = strContent3 + BuildSummaryItem(dtTable4, false, StringDecryptor.Get(-2038215604), StringDecryptor.Get(-2038355423), StringDecryptor.Get(-2038355779));
            strContent3 = strContent3 + BuildSummaryItem(dtTable4, false, StringDecryptor.Get(-2038355352), StringDecryptor.Get(-2038355358), StringDecryptor.Get(-2038355779));
            strContent3 = strContent3 + BuildSummaryItem(dtTable4, false, StringDecryptor.Get(-2038215489), StringDecryptor.Get(-2038355287), StringDecryptor.Get(-2038355779));
            strContent3 = strContent3 + BuildSummaryItem(dtTable4, false, StringDecryptor.Get(-2038355216), StringDecryptor.Get(-2038355222), StringDecryptor.Get(-2038355779));
            strContent3 = strContent3 + BuildSummaryItem(dtTable4, false, StringDecryptor.Get(-2038258185), StringDecryptor.Get(-2038360783), StringDecryptor.Get(-2038355779));
            strContent3 = strContent3 + BuildSummaryItem(dtTable4, false, StringDecryptor.Get(-2038258208), StringDecryptor.Get(-2038360712), StringDecryptor.Get(-2038355779));
            strContent3 = strContent3 + BuildSummaryItem(dtTable4, false, StringDecryptor.Get(-2038258215), StringDecryptor.Get(-2038360753), StringDecryptor.Get(-2038355779));
            strContent3 = strContent3 + _strTab2 + StringDecryptor.Get(-2038278280) + _strCRLF;
            strContent3 = strContent3 + _strTab + StringDecryptor.Get(-2038278281) + _strCRLF;
            strContent3 = strContent3 + _strTab + StringDecryptor.Get(-2038278925) + _strCRLF;
            strContent3 = strContent3 + _strTab2 + StringDecryptor.Get(-2038278965) + _strCRLF;

            strContent3 = strContent3 + _strTab3 + StringDecryptor.Get(-2038360682) + _strCRLF;
            strContent3 = strContent3 + _strTab3 + StringDecryptor.Get(-2038360619) + _strCRLF;
            strContent3 = strContent3 + _strTab3 + StringDecryptor.Get(-2038361066) + _strCRLF;
            strContent3 = strContent3 + _strTab3 + StringDecryptor.Get(-2038361003) + DateTime.Today.ToShortDateString() + StringDecryptor.Get(-2038253509) + _strCRLF;
            strContent3 = strContent3 + _strTab3 + StringDecryptor.Get(-2038360942) + _strCRLF;
            strContent3 = strContent3 + _strTab3 + StringDecryptor.Get(-2038360882) + _strCRLF;
            strContent3 = strContent3 + _strTab3 + StringDecryptor.Get(-2038360199) + _strCRLF;
            // Same quarterly test as in the first summary document, choosing between two other
            // closing lines.
            if (((DateTime)TextStartDate.Value).Month != ((DateTime)TextEndDate.Value).Month && ((DateTime)TextEndDate.Value).Month % 3 == 0)
            {
                strContent3 = strContent3 + _strTab3 + StringDecryptor.Get(-2038360140) + _strCRLF;
            }
            else
            {
                strContent3 = strContent3 + _strTab3 + StringDecryptor.Get(-2038360096) + _strCRLF;
            }
            strContent3 = strContent3 + _strTab2 + StringDecryptor.Get(-2038278280) + _strCRLF;
            strContent3 = strContent3 + _strTab + StringDecryptor.Get(-2038278281) + _strCRLF;
            strContent3 = strContent3 + StringDecryptor.Get(-2038258411) + _strCRLF;


            // Reset again before KCT075_Get fills the shared ref variables.
            oTab7Rows = 0;
            oTab7Amount = 0;

            DataTable dtTable5 = oReportDataAccess.KCT075_Get(EZInstance.Subsidiaries, TextStartDate.Value,
                                TextEndDate.Value, TextGoodsService.Value, TextMonthMark.Value, ref oTab7Rows, ref oTab7Amount,
                                EZInstance.DefLanguage);

            string strContent4 = StringDecryptor.Get(-2038356772) + _strCRLF;
            strContent4 = strContent4 + StringDecryptor.Get(-2038279075) + _strCRLF;
            strContent4 = strContent4 + StringDecryptor.Get(-2038279020) + _strCRLF;

            // This appendix has only one section, so the index is 8 when that section is empty, 12
            // after adding 4, and the totals lines use 12 with 22 and 13 with 24.
            _iRowIndex = 7;
            _bIsFirstRow = true;
            strContent4 = strContent4 + BuildAppendixSection(true, dtTable5, StringDecryptor.Get(-2038295480), 2);
            strContent4 = strContent4 + _strTab + StringDecryptor.Get(-2038278925) + _strCRLF;
            strContent4 = strContent4 + _strTab2 + StringDecryptor.Get(-2038278965) + _strCRLF;

            _iRowIndex = _iRowIndex + 4;
            strContent4 = strContent4 + _strTab3 + StringDecryptor.Get(-2038355526) + _iRowIndex.ToString().Trim() + StringDecryptor.Get(-2038355551)
                        + (_iRowIndex + 10).ToString().Trim() + StringDecryptor.Get(-2038258113) + PublicClass.ConvertHTKKTString(oTab7Rows)
                        + StringDecryptor.Get(-2038253509) + _strCRLF;

            _iRowIndex = _iRowIndex + 1;
            strContent4 = strContent4 + _strTab3 + StringDecryptor.Get(-2038355526) + _iRowIndex.ToString().Trim() + StringDecryptor.Get(-2038355551)
                        + (_iRowIndex + 11).ToString().Trim() + StringDecryptor.Get(-2038258113) + PublicClass.ConvertHTKKTString(oTab7Amount)
                        + StringDecryptor.Get(-2038253509) + _strCRLF;
            strContent4 = strContent4 + _strTab2 + StringDecryptor.Get(-2038278280) + _strCRLF;
            strContent4 = strContent4 + _strTab + StringDecryptor.Get(-2038278281) + _strCRLF;
            strContent4 = strContent4 + StringDecryptor.Get(-2038258411) + _strCRLF;


            // These two file names differ from the first three only in the fixed part after the
            // tax code.
            string strFileName05671 = TextFolder.Text + StringDecryptor.Get(-2038291842) + EZInstance.TaxCodeOfEnterprise
                    + StringDecryptor.Get(-2038360548) + GetPeriodName(TextStartDate.Value, TextEndDate.Value) + StringDecryptor.Get(-2038257751);

            File.WriteAllText(strFileName05671, strContent3);

            string strFileName05672 = TextFolder.Text + StringDecryptor.Get(-2038291842) + EZInstance.TaxCodeOfEnterprise
                                        + StringDecryptor.Get(-2038360564) + GetPeriodName(TextStartDate.Value, TextEndDate.Value) + StringDecryptor.Get(-2038257751);

            File.WriteAllText(strFileName05672, strContent4);

        }

        /// <summary>
        /// Returns one summary line for oCode, or an empty string when no row matches, so a missing
        /// code removes the line rather than writing a zero. The line is strExcelField, a fixed
        /// part, the amount formatted by ConvertHTKKTNumber, another fixed part, strChiTieu and a
        /// line break.
        /// </summary>
        private string BuildSummaryItem(DataTable dtTable1, bool isInCome, object oCode, string strExcelField, string strChiTieu)
        {
            DataRow dtRow = null;

            // The loop stops at the first row that passes the match test, and later rows with the
            // same code are ignored.
            foreach (DataRow row in dtTable1.Rows)
            {
                if (isInCome && row[StringDecryptor.Get(-2038390556)].Equals(oCode) || row[StringDecryptor.Get(-2038390573)].Equals(oCode))
                {
                    dtRow = row;
                    break;
                }
            }

            if (dtRow == null)
            {
                return string.Empty;
            }

            // isInCome picks which of the two amount columns of the matched row is written.
            return _strTab3 + strExcelField
                        + StringDecryptor.Get(-2038360450) + PublicClass.ConvertHTKKTNumber(isInCome ? dtRow[StringDecryptor.Get(-2038266823)] : dtRow[StringDecryptor.Get(-2038266085)])
                        + StringDecryptor.Get(-2038409450) + strChiTieu + _strCRLF;
        }

        /// <summary>
        /// Writes one wrapped block for the rows whose form code equals oFormCode and whose section
        /// equals oSection. Matching uses object.Equals on boxed values, which compares the type as
        /// well, so a boxed Int32 section of 2 matches only a column value of type Int32.
        /// </summary>
        private string BuildAppendixSection(bool isInCome, DataTable dtTable1, object oFormCode, object oSection)
        {

            // Opens the block at the outer indent; the closing line at the end of the method must
            // stay in step with this one.
            string strContent = _strTab + StringDecryptor.Get(-2038360468) + _strCRLF;
            bool bNotFound = true;

            DataRow dtRow = null;

            int i;
            // The first pass only checks whether a matching row exists.
            for (i = 0; i < dtTable1.Rows.Count; i++)
            {
                dtRow = dtTable1.Rows[i];
                if (dtRow[StringDecryptor.Get(-2038188391)].Equals(oFormCode)
                    && dtRow[StringDecryptor.Get(-2038407204)].Equals(oSection)
                )

                {
                    bNotFound = false;
                    break;
                }
            }

            // With no match, one placeholder row is still written and counted, so row numbers stay
            // in step with the layout the file expects.
            if (bNotFound == true)
            {
                _iRowIndex = _iRowIndex + 1;
                strContent = strContent + BuildEmptyRow(isInCome);
            }
            else
            {
                // The second pass writes every matching row in table order, not just the first
                // one.
                for (i = 0; i < dtTable1.Rows.Count; i++)
                {
                    dtRow = dtTable1.Rows[i];
                    if (dtRow[StringDecryptor.Get(-2038188391)].Equals(oFormCode)
                        && dtRow[StringDecryptor.Get(-2038407204)].Equals(oSection)
                    )
                    {
                        // The index is raised before the row is built, so BuildCell writes the new
                        // value; the first row of an appendix starting at 7 is numbered 8.
                        _iRowIndex = _iRowIndex + 1;
                        strContent = strContent + BuildDataRow(isInCome, dtRow);
                    }
                }
            }


            strContent = strContent + _strTab + StringDecryptor.Get(-2038278281) + _strCRLF;

            return strContent;
        }

        /// <summary>
        /// Builds one cell line from the current _iRowIndex and that index plus 10; with _iRowIndex
        /// at 8 the line holds 8 and 18 between strOpen, strMiddle and strClose.
        /// </summary>
        private string BuildCell(string strOpen, string strMiddle, string strClose)
        {
            return _strTab3 + strOpen + _iRowIndex.ToString().Trim() + strMiddle
                        + (_iRowIndex + 10).ToString().Trim() + strClose + _strCRLF;
        }

        /// <summary>
        /// Writes a row with the same cell layout as BuildDataRow but without data values. It does
        /// not touch _bIsFirstRow, so a real row that follows is still treated as the first.
        /// </summary>
        private string BuildEmptyRow(bool isInCome)
        {
            string strContent = _strTab2 + StringDecryptor.Get(-2038278965) + _strCRLF;
            strContent = strContent + BuildCell(StringDecryptor.Get(-2038360508), StringDecryptor.Get(-2038360405), StringDecryptor.Get(-2038360432));
            strContent = strContent + BuildCell(StringDecryptor.Get(-2038360376), StringDecryptor.Get(-2038361793), StringDecryptor.Get(-2038361821));
            strContent = strContent + BuildCell(StringDecryptor.Get(-2038361747), StringDecryptor.Get(-2038361772), StringDecryptor.Get(-2038361821));
            strContent = strContent + BuildCell(StringDecryptor.Get(-2038361672), StringDecryptor.Get(-2038361681), StringDecryptor.Get(-2038361821));
            strContent = strContent + BuildCell(StringDecryptor.Get(-2038361709), StringDecryptor.Get(-2038361606), StringDecryptor.Get(-2038361821));
            strContent = strContent + BuildCell(StringDecryptor.Get(-2038355562), StringDecryptor.Get(-2038257717), StringDecryptor.Get(-2038361821));
            strContent = strContent + BuildCell(StringDecryptor.Get(-2038257988), StringDecryptor.Get(-2038361618), StringDecryptor.Get(-2038361821));
            strContent = strContent + BuildCell(StringDecryptor.Get(-2038258025), StringDecryptor.Get(-2038361646), StringDecryptor.Get(-2038361821));
            strContent = strContent + BuildCell(StringDecryptor.Get(-2038355526), StringDecryptor.Get(-2038355551), StringDecryptor.Get(-2038361657));

            // The extra cell exists only in the income variant, as in BuildDataRow, so both
            // builders give the same number of cells for a given isInCome.
            strContent = strContent + (!isInCome ? string.Empty :
                         BuildCell(StringDecryptor.Get(-2038362110), StringDecryptor.Get(-2038362007), StringDecryptor.Get(-2038361657)));

            strContent = strContent + BuildCell(StringDecryptor.Get(-2038362018), StringDecryptor.Get(-2038362043), StringDecryptor.Get(-2038361657));
            strContent = strContent + BuildCell(StringDecryptor.Get(-2038361942), StringDecryptor.Get(-2038361967), StringDecryptor.Get(-2038361821));

            strContent = strContent + _strTab2 + StringDecryptor.Get(-2038278280) + _strCRLF;
            return strContent;
        }

        /// <summary>
        /// Writes one data row from dtRow, one BuildCell line per column, each value wrapped in the
        /// same opening and closing strings.
        /// </summary>
        private string BuildDataRow(bool isInCome, DataRow dtRow)
        {
            string strValueOpen = StringDecryptor.Get(-2038361878);
            string strValueClose = StringDecryptor.Get(-2038361919);

            string strContent = _strTab2 + StringDecryptor.Get(-2038278965) + _strCRLF;
            // The first row after a reset gets one marker string and every later row another; the
            // flag is cleared at the end of this method.
            strContent = strContent + BuildCell(StringDecryptor.Get(-2038360508), StringDecryptor.Get(-2038360405),
                                        StringDecryptor.Get(-2038361978) + (_bIsFirstRow ? StringDecryptor.Get(-2038272797) : StringDecryptor.Get(-2038295480)) + StringDecryptor.Get(-2038361821));

            strContent = strContent + BuildCell(StringDecryptor.Get(-2038360376), StringDecryptor.Get(-2038361793),
                                        strValueOpen + PublicClass.ConvertHTKKTString(dtRow[StringDecryptor.Get(-2038188171)]) + strValueClose);

            strContent = strContent + BuildCell(StringDecryptor.Get(-2038361747), StringDecryptor.Get(-2038361772),
                                        strValueOpen + PublicClass.ConvertHTKKTString(dtRow[StringDecryptor.Get(-2038299345)]) + strValueClose);

            strContent = strContent + BuildCell(StringDecryptor.Get(-2038361672), StringDecryptor.Get(-2038361681),
                                        strValueOpen + PublicClass.ConvertHTKKTString(dtRow[StringDecryptor.Get(-2038293904)]) + strValueClose);

            // This column must hold a DateTime: the direct cast throws InvalidCastException on
            // DBNull or on any other type.
            strContent = strContent + BuildCell(StringDecryptor.Get(-2038361709), StringDecryptor.Get(-2038361606),
                                        strValueOpen + ((DateTime)dtRow[StringDecryptor.Get(-2038286681)]).ToShortDateString() + strValueClose);

            strContent = strContent + BuildCell(StringDecryptor.Get(-2038355562), StringDecryptor.Get(-2038257717),
                                        strValueOpen + PublicClass.ConvertHTKKTString(dtRow[StringDecryptor.Get(-2038188435)]) + strValueClose);

            strContent = strContent + BuildCell(StringDecryptor.Get(-2038257988), StringDecryptor.Get(-2038361618),
                                        strValueOpen + PublicClass.ConvertHTKKTString(dtRow[StringDecryptor.Get(-2038286665)]) + strValueClose);

            strContent = strContent + BuildCell(StringDecryptor.Get(-2038258025), StringDecryptor.Get(-2038361646),
                                        strValueOpen + PublicClass.ConvertHTKKTString(dtRow[StringDecryptor.Get(-2038289496)]) + strValueClose);

            // Numeric amounts go through ConvertHTKKTNumber, while text columns go through
            // ConvertHTKKTString.
            strContent = strContent + BuildCell(StringDecryptor.Get(-2038355526), StringDecryptor.Get(-2038355551),
                                        strValueOpen + PublicClass.ConvertHTKKTNumber(dtRow[StringDecryptor.Get(-2038266823)]) + strValueClose);

            if (isInCome)
            {
                // When the type column's text equals a fixed value, a non-null, non-zero decimal
                // rate is cast to int and written; the cast cuts the fraction, so 12.7 becomes 12.
                // A null or zero rate writes a fixed string instead, and any other type value
                // writes nothing. The rate column must be decimal for these casts.
                string strTaxValue = dtRow[StringDecryptor.Get(-2038261516)].ToString() == StringDecryptor.Get(-2038289322)
                    ? (dtRow[StringDecryptor.Get(-2038261542)] != DBNull.Value && (decimal)dtRow[StringDecryptor.Get(-2038261542)] != (decimal)0
                        ? PublicClass.ConvertHTKKTString((int)((decimal)dtRow[StringDecryptor.Get(-2038261542)]))
                        : StringDecryptor.Get(-2038272797))
                    : string.Empty;

                strContent = strContent + BuildCell(StringDecryptor.Get(-2038362110), StringDecryptor.Get(-2038362007),
                                            strValueOpen + strTaxValue + strValueClose);
            }

            strContent = strContent + BuildCell(StringDecryptor.Get(-2038362018), StringDecryptor.Get(-2038362043),
                                        strValueOpen + PublicClass.ConvertHTKKTNumber(dtRow[StringDecryptor.Get(-2038266085)]) + strValueClose);

            strContent = strContent + BuildCell(StringDecryptor.Get(-2038361942), StringDecryptor.Get(-2038361967),
                                        strValueOpen + PublicClass.ConvertHTKKTString(dtRow[StringDecryptor.Get(-2038279131)]) + strValueClose);

            strContent = strContent + _strTab2 + StringDecryptor.Get(-2038278280) + _strCRLF;
            // Cleared only after the whole row is built, so the marker choice above sees the value
            // from before this row.
            _bIsFirstRow = false;
            return strContent;
        }

        /// <summary>
        /// Names the period for file names. When start and end fall in different months and the end
        /// month is a multiple of 3, it gives a fixed prefix plus the quarter number (end month 6
        /// gives 6 / 3 = 2). Otherwise it gives the end month from GetMonthName. Both forms add the
        /// end date formatted with a fixed pattern.
        /// </summary>
        private string GetPeriodName(object strdatefrom, object strdateTo)
        {
            DateTime dtdatefrom = (DateTime)strdatefrom;
            DateTime dtdateTo = (DateTime)strdateTo;
            // A range within a single month always uses the month form, even in months 3, 6, 9 and
            // 12.
            if (dtdatefrom.Month != dtdateTo.Month)
            {
                if (dtdateTo.Month % 3 == 0)
                {
                    return StringDecryptor.Get(-2038361301) + (dtdateTo.Month / 3).ToString().Trim() + dtdateTo.ToString(StringDecryptor.Get(-2038257833));
                }
            }

            return GetMonthName(dtdateTo.Month) + dtdateTo.ToString(StringDecryptor.Get(-2038257833));
        }

        /// <summary>
        /// Months 1 to 9 get a fixed StringDecryptor prefix, and months 10 to 12 are written as
        /// plain numbers, so every month name is formatted the same way in the file name.
        /// </summary>
        private string GetMonthName(int iMonth)
        {
            if (iMonth < 10)
            {
                return StringDecryptor.Get(-2038272797) + iMonth.ToString().Trim();

            }

            return iMonth.ToString().Trim();
        }

        /// <summary>
        /// Runs the checked exports with fixed culture settings, then saves the folder, shows the
        /// end message and closes the form. An exception is not caught here: the culture is still
        /// restored, but the folder is not saved and the form stays open.
        /// </summary>
        private void RunExport()
        {
            // Stops with a message when the enterprise has no tax code or when the folder plus tax
            // code subdirectory does not exist; that directory is where every file is written.
            if (string.IsNullOrEmpty(EZInstance.TaxCodeOfEnterprise) ||
                !Directory.Exists(TextFolder.Text + StringDecryptor.Get(-2038291842) + EZInstance.TaxCodeOfEnterprise))
            {
                MessageBox.Show(EZInstance.GetTextString(193) + StringDecryptor.Get(-2038285090) + EZInstance.SoftwareName + StringDecryptor.Get(-2038272105),
                    EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Stored globally before exporting, so the range is kept for the next dialog even if
            // the export then fails.
            EZInstance.StartWorkingDate = (DateTime)TextStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)TextEndDate.Value;

            // Saves each format field that is changed below, so the finally block can write them
            // back.
            string strDateChange = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string strCommar = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string strDecimal = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string strNegativeSign1 = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int strNegativeSign = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string strCommar1 = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string strDecimal1 = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;

            System.Globalization.CultureInfo FCI = System.Threading.Thread.CurrentThread.CurrentCulture;
            // A new CultureInfo, built from a fixed name, replaces the thread culture for the
            // export, and the original object is kept in FCI.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(StringDecryptor.Get(-2038289355));
            try
            {

            // Fixed date pattern, separators, negative sign and negative pattern, so the written
            // dates and numbers do not depend on the user's regional settings.
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = StringDecryptor.Get(-2038287134);
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = StringDecryptor.Get(-2038289375);
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = StringDecryptor.Get(-2038291563);
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = StringDecryptor.Get(-2038287112);
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = StringDecryptor.Get(-2038289375);
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = StringDecryptor.Get(-2038291563);

            // The two exports are independent: either, both or neither runs, depending on the
            // checkboxes.
            if (ChkOut.Checked)
            {
                ExportXMLFiles();
            }

            if (ChkOut2.Checked)
            {
                ExportHTKKReport sExportHTKKReport = new ExportHTKKReport();
                // Passes the report date, the range, the value of the option group and the text of
                // the company boxes; TextFolder is passed as it stands, without the tax code
                // subdirectory.
                sExportHTKKReport.BCQTExport((DateTime)TextDate.Value, (DateTime)TextStartDate.Value, (DateTime)TextEndDate.Value,
                                             EzGroupBox3.Value, TextCompanyName.Text, TextCompanyTaxCode2.Text, TextFolder.Text);
            }

            }
            finally
            {
            // Every culture field saved above is written back, and then the original culture
            // object is restored. This runs in a finally block, so an exception thrown during the
            // export still restores the original culture.
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = strDateChange;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = strCommar;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = strDecimal;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = strNegativeSign1;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = strNegativeSign;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = strCommar1;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = strDecimal1;
            System.Threading.Thread.CurrentThread.CurrentCulture = FCI;
            }

            // Reached only when no exception escaped, so a failed export does not change the saved
            // folder.
            NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038356748), TextFolder.Text);

            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            Close();
        }

        private void BtnOkFormEvent(object sender, EventArgs e)
        {
            RunExport();
        }

        private void BtnCloseFormEvent(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keys.LButton, MButton and Back combine to the Return key code, so this is Ctrl+Enter; it
        /// runs the export and still passes the key on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.MButton | Keys.Back | Keys.Control | Keys.LButton))
            {
                RunExport();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Enables the first export's inputs only while its checkbox is ticked; TextFolder and the
        /// date range stay enabled, because the second export uses them too.
        /// </summary>
        private void ChkOutEvent(object sender, EventArgs e)
        {
            TextGoodsService.Enabled = ChkOut.Checked;
            TextLocation.Enabled = ChkOut.Checked;
            TextMonthMark.Enabled = ChkOut.Checked;
            TextNumWorker.Enabled = ChkOut.Checked;

            TextExemptTaxIncome.Enabled = ChkOut.Checked;
            TextPersonalDeduction.Enabled = ChkOut.Checked;
            TextExemptTaxWorker.Enabled = ChkOut.Checked;
            TextExemptTaxAmount.Enabled = ChkOut.Checked;
            TextTotalDeduction.Enabled = ChkOut.Checked;
            TextPaidTaxAmount.Enabled = ChkOut.Checked;
        }

        /// <summary>
        /// Same enabling rule for the second export's inputs.
        /// </summary>
        private void ChkOut2Event(object sender, EventArgs e)
        {
            TextDate.Enabled = ChkOut2.Checked;
            TextCompanyName.Enabled = ChkOut2.Checked;
            TextCompanyTaxCode2.Enabled = ChkOut2.Checked;
            EzGroupBox3.Enabled = ChkOut2.Checked;
        }

        /// <summary>
        /// Both Validating handlers copy the value across, so the personal deduction box and the
        /// worker count box always leave validation holding the same number.
        /// </summary>
        private void TextPersonalDeduction_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextNumWorker.NumericValue = TextPersonalDeduction.NumericValue;
        }

        private void TextNumWorker_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextPersonalDeduction.NumericValue = TextNumWorker.NumericValue;
        }
    }
}
