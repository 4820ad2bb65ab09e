using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Management;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace RALNOBEX
{
    /// <summary>
    /// Holds no instance state of its own: its methods read settings from EZInstance, query tables
    /// through NorvaVel and act on the objects they are given.
    /// </summary>
    public static class PublicClass
    {
        /// <summary>
        /// Folder of the purchase reports' layouts, under UserReportPath: the report folder itself,
        /// where the other copy of FormWCD01Viewer loads the same detail layout.
        /// </summary>
        public const string PurchaseReportFolderPath = "";

        /// <summary>
        /// Texts of FormWCD07TViewer's report header: its date line starts as its siblings' do
        /// (report text 273), the filter captions are the form's own labels of those filters.
        /// </summary>
        public static class PublicStatic
        {
            // A report header's date, as the other copy of FormKTS03Viewer formats it.
            public const string gcbs_date = "{0:dd/MM/yyyy}";
        }

        /// <summary>
        /// Fixed header captions; DateTime is a property, so report text 273 is fetched again on
        /// every read and always gets a space appended before whatever follows it.
        /// </summary>
        public static class ResourceString
        {
            public static string DateTime { get { return EZInstance.GetReportString(273) + " "; } }
            public const string WCF02_R01 = "전산대기 조회(전수조회)";
            public const string SubsidiaryCode = "회사코드 : ";
            public const string UnClosingAssetLoanWorkingCenterCode = "지사 : ";
        }

        /// <summary>
        /// Makes number and date formatting on the calling thread unambiguous, and replaces the
        /// culture only when it finds a problem; other threads keep their own culture, so code that
        /// formats on a worker thread needs its own call there.
        /// </summary>
        public static void SetCurrentCulture()
        {
            // Any single test is enough to force the switch: separators that collide with each
            // other or with the minus sign, currency settings that differ from number settings, or
            // a short date other than dd/MM/yyyy (for example M/d/yyyy).
            if (System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator
                || System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign
                || System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator == System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign
                || System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator != System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator
                || System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator != System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator
                || System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern != System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyNegativePattern
                || System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern != "dd/MM/yyyy")
            {
                // A culture built by the constructor is writable, so the assignments below can
                // change its formats; the user's own overrides still apply when vi-VN is the
                // user's culture, which is why its separators are tested again.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");
                // Only the collisions are tested here; the currency settings are not, because the
                // lines after this block copy the number settings over them anyway.
                if (System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator
                    || System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign
                    || System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator == System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign
                    || System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern != System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyNegativePattern)
                {
                    // Fixed fallback of ',' for decimals, '.' for groups and '-' as the sign;
                    // negative pattern 1 puts the sign in front, so minus one thousand two hundred
                    // thirty-four and a half prints as -1.234,5.
                    System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ",";
                    System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ".";
                    System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
                    System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
                }
                // Currency formats are made to mirror the number formats every time the culture is
                // replaced; SetReportVariables and ConvertHTKKTNumber later read these values
                // through NumberFormatInfo.CurrentInfo.
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyNegativePattern = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
                // ToShortDateString and DateTime.Parse elsewhere in this class follow this
                // pattern, so once this has run the check-string methods write and read dates as
                // dd/MM/yyyy.
                System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            }
        }
        /// <summary>
        /// Encodes the UTF-8 bytes of the text as Base64, e.g. "AB" gives "QUI="; a null argument
        /// or any other failure surfaces as a plain Exception whose message starts with the method
        /// name, so the original exception type is lost.
        /// </summary>
        public static string Base64Encode(string ps_String)
        {
            try
            {
                // The array sized by character count is replaced on the next line by the encoder's
                // own array, whose length is the UTF-8 byte count.
                byte[] l_btPlainBytes = new byte[ps_String.Length];
                l_btPlainBytes = System.Text.Encoding.UTF8.GetBytes(ps_String);
                return Convert.ToBase64String(l_btPlainBytes);
            }
            catch (System.Exception l_oException)
            {
                throw new Exception("Error in Base64Encode: " + l_oException.Message);
            }
        }
        /// <summary>
        /// Decodes Base64 text back to a string through UTF-8; text with a wrong length or a
        /// character outside the Base64 alphabet raises FormatException, rethrown as a plain
        /// Exception carrying the method name.
        /// </summary>
        public static string Base64Decode(string ps_String)
        {
            try
            {
                System.Text.UTF8Encoding l_oEncoder = new System.Text.UTF8Encoding();
                System.Text.Decoder l_oUtf8Decode = l_oEncoder.GetDecoder();
                Byte[] l_oDecoder = System.Convert.FromBase64String(ps_String);
                // The char count is asked for first so the output array fits exactly; a
                // UTF8Encoding built with its parameterless constructor turns invalid byte
                // sequences into replacement characters instead of throwing.
                int l_iCharCount = l_oUtf8Decode.GetCharCount(l_oDecoder, 0, l_oDecoder.Length);
                char[] l_cDecodeChar = new char[l_iCharCount];
                l_oUtf8Decode.GetChars(l_oDecoder, 0, l_oDecoder.Length, l_cDecodeChar, 0);
                return new String(l_cDecodeChar);
            }
            catch (System.Exception l_oException)
            {
                throw new Exception("Error in Base64Decode: " + l_oException.Message);
            }
        }
        /// <summary>
        /// Inserts the three characters space, 'A', space at zero-based p_Position, e.g. "abcd" at
        /// 2 becomes "ab A cd"; a position past the end throws ArgumentOutOfRangeException.
        /// </summary>
        static string InsertCharactersInPackString(string p_PackString, int p_Position)
        {
            return (p_PackString.Substring(0, p_Position) + " A " + p_PackString.Substring(p_Position));
        }
        /// <summary>
        /// Drops the single character at zero-based p_Position, e.g. "abcd" at 2 becomes "abd"; the
        /// last valid position is Length - 1.
        /// </summary>
        static string RemoveCharactersInPackString(string p_PackString, int p_Position)
        {
            return (p_PackString.Substring(0, p_Position) + p_PackString.Substring(p_Position + 1));
        }
        /// <summary>
        /// Brackets a name as a SQL Server identifier and doubles any ']' so it cannot close the
        /// bracket early, e.g. "a]b" becomes "[a]]b]"; both check-string methods build their table
        /// names through it.
        /// </summary>
        static string QuoteTableName(string p_TableName)
        {
            return "[" + p_TableName.Replace("]", "]]") + "]";
        }
        /// <summary>
        /// Chooses one input by the CODE of a configuration row and returns it as a number: 0
        /// p_Ngay_Ct as a date, 1 p_So_Ct, 2 p_Ms_Thue, 3 the summed quantity, 4 p_Tong_Tien, 5 the
        /// row count. Any other code, and any cast or parse failure, yields 0 rather than an error.
        /// </summary>
        static decimal GetValueWithConditions(object p_Type, object p_Ngay_Ct, object p_So_Ct, object p_Ms_Thue, decimal p_So_Luong, object p_Tong_Tien, decimal p_So_Dong)
        {
            decimal l_decReturn;
            try
            {
                // The (int) cast unboxes, so CODE must arrive as a boxed Int32; a boxed short,
                // long or decimal throws and the catch returns 0.
                switch ((int)p_Type)
                {
                    case 0:
                        // Year, month and day are joined without zero padding before parsing, e.g.
                        // year 2021, month 3 and day 7 give "202137" and so 202137; month and day
                        // therefore take one or two digits depending on their value.
                        l_decReturn = (long.Parse((((DateTime)p_Ngay_Ct).Year).ToString() + ((DateTime)p_Ngay_Ct).Month.ToString() + ((DateTime)p_Ngay_Ct).Day.ToString()));
                        break;
                    case 1:
                        // The value's text must be an optionally signed run of digits that fits a
                        // long: "00123" gives 123, while "A12" makes the whole result 0.
                        l_decReturn = (long.Parse(p_So_Ct.ToString()));
                        break;
                    case 2:
                        // Keeps the first 10 and the last 3 characters, e.g. "1234567890-123"
                        // gives 1234567890123; a value shorter than 10 characters throws and gives
                        // 0, and a 10-character value repeats its last three, "1234567890" giving
                        // 1234567890890.
                        l_decReturn = (long.Parse(p_Ms_Thue.ToString().Substring(0, 10) + p_Ms_Thue.ToString().Substring(p_Ms_Thue.ToString().Length - 3)));
                        break;
                    case 3:
                        l_decReturn = (p_So_Luong);
                        break;
                    case 4:
                        // Unboxing requires p_Tong_Tien to be a boxed decimal; an int or a double
                        // there falls to the catch and gives 0.
                        l_decReturn = ((decimal)p_Tong_Tien);
                        break;
                    case 5:
                        l_decReturn = (p_So_Dong);
                        break;
                    default:
                        l_decReturn = 0;
                        break;
                }
            }
            catch
            {
                l_decReturn = 0;
            }
            return l_decReturn;
        }
        /// <summary>
        /// Applies two configured steps and returns the result as text: the first multiplies by
        /// p_MultiplicandTool when p_MultiPlyTool is "M" and adds it otherwise, the second does the
        /// same with p_PlusTool under p_ToolPacked. E.g. 5 with "M" and 3, then any other tool and
        /// 2, gives 5*3+2 = "17". Both operands must be boxed ints; anything else, or a null tool,
        /// returns an empty string, so that row adds nothing.
        /// </summary>
        static string GetCalculatedStringWithValue(decimal p_StringValue, object p_MultiPlyTool, object p_MultiplicandTool, object p_PlusTool, object p_ToolPacked)
        {
            try
            {
                decimal l_decValue = p_StringValue;
                l_decValue = (p_MultiPlyTool.ToString() == "M") ? (l_decValue * ((int)p_MultiplicandTool)) : (l_decValue + ((int)p_MultiplicandTool));
                l_decValue = (p_ToolPacked.ToString() == "M") ? (l_decValue * ((int)p_PlusTool)) : (l_decValue + ((int)p_PlusTool));
                // decimal.ToString uses the current culture, so 2.5 prints as "2,5" under the
                // culture SetCurrentCulture sets; building and checking a string must run under
                // the same culture for the figures to match.
                return l_decValue.ToString();
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Swaps two equal-length slices of the text, starting at 1-based positions
        /// p_ConvertPosition and p_ExchangeTool with length p_ConvertLenght; the second slice must
        /// start at or after the end of the first. E.g. "ABCDEFGH" with position 2, length 2 and
        /// exchange 5 gives "AEFDBCGH", and the same swap applied again restores the text. Bad
        /// positions, a short string or non-int arguments return the input unchanged.
        /// </summary>
        static string GetUnpackString(string p_PackString, object p_ConvertLenght, object p_ConvertPosition, object p_ExchangeTool)
        {
            try
            {
                string l_Before = p_PackString.Substring(0, (int)p_ConvertPosition - 1);
                string l_After = p_PackString.Substring(((int)p_ExchangeTool + (int)p_ConvertLenght) - 1);
                // The middle part is the gap between the two slices: it starts right after the
                // first slice, and in the example above its length is (5-2)-2 = 1, giving "D".
                string l_Middle = p_PackString.Substring(((int)p_ConvertPosition + (int)p_ConvertLenght) - 1, ((int)p_ExchangeTool - (int)p_ConvertPosition) - (int)p_ConvertLenght);
                string l_String = p_PackString.Substring((int)p_ConvertPosition - 1, (int)p_ConvertLenght);
                string l_ExchangeString = p_PackString.Substring((int)p_ExchangeTool - 1, (int)p_ConvertLenght);
                return l_Before + l_ExchangeString + l_Middle + l_String + l_After;
            }
            catch
            {
                return p_PackString;
            }
        }
        /// <summary>
        /// Builds a check string from the given values: each row of table &lt;Ma_Tb&gt;0170 turns
        /// the values into a figure, the values follow in plain text after '¶', the whole is
        /// Base64-encoded and scrambled by the swaps listed in &lt;Ma_Tb&gt;0179, and the encoded
        /// template code goes in front. CheckSecurityPrintedChars parses the result against the
        /// same two tables, so both must be unchanged between building and checking.
        /// </summary>
        public static string GetSecurityPrintedChars(object p_Ma_Tb, object p_Ngay_Ct, object p_So_Ct, object p_So_Seri, object p_Ms_Thue, object p_Tong_Tien, DataTable p_Table)
        {
            decimal l_So_Luong = 0;
            // Row count and quantity sum come from p_Table, and an empty table gives 0 for both;
            // each SO_LUONG must be a boxed decimal, since DBNull or another numeric type throws
            // and this method catches nothing.
            decimal l_So_Dong = p_Table.Rows.Count;
            foreach (DataRow l_PTable in p_Table.Rows)
            {
                l_So_Luong += (decimal)l_PTable["SO_LUONG"];
            }
            DataTable l_Table = NorvaVel.NorvaVel.SelectTable("SELECT * FROM " + QuoteTableName(p_Ma_Tb + "0170"));
            // The 0179 rows are read in ascending POSITION, which fixes the order of the swaps
            // below; the 0170 query has no ORDER BY, so its figures are joined in whatever order
            // the server returns the rows.
            DataTable l_Table2 = NorvaVel.NorvaVel.SelectTable("SELECT * FROM " + QuoteTableName(p_Ma_Tb + "0179") + " ORDER BY POSITION");
            // The figure string starts with the separator "<9>" and each 0170 row appends its
            // result with no separator, e.g. rows giving "17" and "202137" make "<9>17202137".
            string l_sString = "<9>";
            foreach (DataRow l_PTable in l_Table.Rows)
            {
                l_sString += GetCalculatedStringWithValue(GetValueWithConditions(l_PTable["CODE"], p_Ngay_Ct, p_So_Ct, p_Ms_Thue, l_So_Luong, p_Tong_Tien, l_So_Dong), l_PTable["QUICK_Multiply_Tool"], l_PTable["QUICK_MULTIPLICAND"], l_PTable["QUICK_PLUS_TOOL"], l_PTable["QUICK_ToolPacked"]);
            }
            // '¶' divides the figures from the plain values: the date (through culture-dependent
            // ToShortDateString), p_So_Ct, p_So_Seri, p_Ms_Thue, p_Tong_Tien, the quantity and the
            // row count, each followed by "<9>"; the decimals print with the current culture's
            // separator.
            l_sString = l_sString + "¶" + ((DateTime)p_Ngay_Ct).ToShortDateString() + "<9>" + p_So_Ct.ToString() + "<9>" + p_So_Seri.ToString() + "<9>" + p_Ms_Thue.ToString() + "<9>" + p_Tong_Tien + "<9>" + l_So_Luong + "<9>" + l_So_Dong + "<9>";
            l_sString = Base64Encode(l_sString);
            // After Base64 the three inserted characters go at the midpoint, e.g. a 20-character
            // encoding gets " A " after its 10th character.
            l_sString = InsertCharactersInPackString(l_sString, l_sString.Length / 2);
            // Each 0179 row swaps two slices of the encoded text, in POSITION order; a row whose
            // positions do not fit leaves the text as it is.
            foreach (DataRow l_PTable in l_Table2.Rows)
            {
                l_sString = GetUnpackString(l_sString, l_PTable["POSITION_CONVERT"], l_PTable["LENGHTCONVERT"], l_PTable["POS_EXCHANGE"]);
            }
            // Final form: the template code, Base64-encoded with " A " inserted at its midpoint,
            // then "<9>", then the scrambled payload; the assignment to l_sString only feeds the
            // return.
            return l_sString = InsertCharactersInPackString(Base64Encode(p_Ma_Tb.ToString()), Base64Encode(p_Ma_Tb.ToString()).Length / 2) + "<9>" + l_sString;
        }
        /// <summary>
        /// Parses a check string, fills the ref parameters with the plain values it carries,
        /// rebuilds the figure string from them through the 0170 rows and returns whether it equals
        /// the figures stored before '¶'. Any exception from parsing, database access or conversion
        /// returns false, and the ref parameters may then be partly filled.
        /// </summary>
        public static bool CheckSecurityPrintedChars(string p_SecurityChars, ref string p_Ma_Tb, ref object p_Ngay_Ct, ref object p_So_Ct, ref object p_So_Seri, ref object p_Ms_Thue, ref decimal p_So_Luong, ref object p_Tong_Tien, ref decimal p_So_Dong)
        {
            try
            {
                // The template code is the text before the first "<9>"; the character at its
                // midpoint is removed before Base64 decoding.
                p_Ma_Tb = p_SecurityChars.Substring(0, p_SecurityChars.IndexOf("<9>"));
                p_Ma_Tb = Base64Decode(RemoveCharactersInPackString(p_Ma_Tb, p_Ma_Tb.Length / 2));

                DataTable l_Table = NorvaVel.NorvaVel.SelectTable("SELECT * FROM " + QuoteTableName(p_Ma_Tb + "0170"));
                // Descending POSITION applies the 0179 swaps from last to first, and since each
                // swap is its own inverse with the same arguments, the scrambling of
                // GetSecurityPrintedChars is unwound in reverse.
                DataTable l_Table2 = NorvaVel.NorvaVel.SelectTable("SELECT * FROM " + QuoteTableName(p_Ma_Tb + "0179") + " ORDER BY POSITION DESC");

                string l_sString = p_SecurityChars.Substring(p_SecurityChars.IndexOf("<9>") + 1);

                l_sString = RemoveCharactersInPackString(l_sString, l_sString.Length / 2);
                foreach (DataRow l_PTable in l_Table2.Rows)
                {
                    l_sString = GetUnpackString(l_sString, l_PTable["POSITION_CONVERT"], l_PTable["LENGHTCONVERT"], l_PTable["POS_EXCHANGE"]);
                }
                // Base64Decode throws on malformed text, and the catch turns that into false.
                l_sString = Base64Decode(l_sString);
                // l_IntegrityString is the stored figure string: the text before '¶', from its
                // second character on.
                string l_IntegrityString = l_sString.Substring(1, l_sString.IndexOf("¶") - 1);
                // l_ConvertString holds the plain values after '¶'; the fields are then cut from
                // it one at a time in the order GetSecurityPrintedChars wrote them.
                string l_ConvertString = l_sString.Substring(l_sString.IndexOf("¶") + 2, l_sString.Substring(l_sString.IndexOf("¶") + 2).Length - 1);
                // DateTime.Parse uses the current culture, so a date written as dd/MM/yyyy must be
                // read under a culture with the same order, or day and month swap or parsing
                // fails.
                p_Ngay_Ct = DateTime.Parse(l_ConvertString.Substring(0, l_ConvertString.IndexOf("<9>")));
                l_ConvertString = l_ConvertString.Substring(l_ConvertString.IndexOf("<9>") + 1);
                p_So_Ct = l_ConvertString.Substring(0, l_ConvertString.IndexOf("<9>"));
                l_ConvertString = l_ConvertString.Substring(l_ConvertString.IndexOf("<9>") + 1);
                p_So_Seri = l_ConvertString.Substring(0, l_ConvertString.IndexOf("<9>"));
                l_ConvertString = l_ConvertString.Substring(l_ConvertString.IndexOf("<9>") + 1);
                p_Ms_Thue = l_ConvertString.Substring(0, l_ConvertString.IndexOf("<9>"));
                l_ConvertString = l_ConvertString.Substring(l_ConvertString.IndexOf("<9>") + 1);
                // decimal.Parse is culture-dependent like the date; the total is stored back boxed
                // as decimal, which case 4 of GetValueWithConditions needs.
                p_Tong_Tien = decimal.Parse(l_ConvertString.Substring(0, l_ConvertString.IndexOf("<9>")));
                l_ConvertString = l_ConvertString.Substring(l_ConvertString.IndexOf("<9>") + 1);
                p_So_Luong = decimal.Parse(l_ConvertString.Substring(0, l_ConvertString.IndexOf("<9>")));
                p_So_Dong = decimal.Parse(l_ConvertString.Substring(l_ConvertString.IndexOf("<9>") + 1));
                l_ConvertString = string.Empty;
                // The figures are rebuilt with the same per-row steps as when the string was made;
                // p_So_Ct and p_Ms_Thue are now strings, which GetValueWithConditions reads
                // through ToString.
                foreach (DataRow l_PTable in l_Table.Rows)
                {
                    l_ConvertString += GetCalculatedStringWithValue(GetValueWithConditions(l_PTable["CODE"], p_Ngay_Ct, p_So_Ct, p_Ms_Thue, p_So_Luong, p_Tong_Tien, p_So_Dong), l_PTable["QUICK_Multiply_Tool"], l_PTable["QUICK_MULTIPLICAND"], l_PTable["QUICK_PLUS_TOOL"], l_PTable["QUICK_ToolPacked"]);
                }
                // Ordinal string equality: a changed plain value that any 0170 row uses changes
                // its figure, and the result is false.
                return l_ConvertString == l_IntegrityString;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Normalises text as a number when pb_ReturnNumber is true, otherwise as a short date,
        /// both in the current culture; empty input or text that does not parse gives an empty
        /// string. E.g. under SetCurrentCulture's culture "1.234,50" becomes "1234,50", and a date
        /// text comes back as dd/MM/yyyy.
        /// </summary>
        public static string GetFormattedStringFromText(bool pb_ReturnNumber, string ps_TextString)
        {
            if (string.IsNullOrEmpty(ps_TextString))
            {
                return string.Empty;
            }
            try
            {
                return (pb_ReturnNumber) ? decimal.Parse(ps_TextString).ToString() : DateTime.Parse(ps_TextString).ToShortDateString();
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Kinds of a grid column, the third entry of a column definition: its data type or how
        /// it is edited.
        /// </summary>
        public enum eDataType { Varchar, Int, Numeric }
        public enum ColType { Normal, NormalSearch, Read }

        /// <summary>
        /// Returns a new jagged array one row longer: each source row is copied into a fresh row of
        /// aNewRow's length, and aNewRow itself, not a copy, becomes the last row. E.g. source rows
        /// of 2 items and a 3-item new row give old rows ending in null. An empty source gives just
        /// the new row, and the objects inside the rows are shared, not cloned.
        /// </summary>
        public static object[][] InsertArray(object[][] aSource, object[] aNewRow)
        {
            object[][] copy = new object[aSource.GetLength(0) + 1][];
            for (int i = 0; i < aSource.GetLength(0); i++)
            {
                object[] fitSourceRow = new object[aNewRow.GetLength(0)];
                for (int j = 0; j < aNewRow.GetLength(0); j++)
                {
                    // Short source rows get null in the extra slots, and entries past aNewRow's
                    // length are dropped.
                    fitSourceRow[j] = aSource[i].GetLength(0) > j ? aSource[i][j] : null;
                }
                copy[i] = fitSourceRow;
            }
            // Append the new row as the last row.
            int nlen = aSource.GetLength(0);
            copy[nlen] = aNewRow;
            return copy;
        }
        /// <summary>
        /// Fills the variables every report template shares: the company, the number formats, the title and
        /// the signatures. The listers and the report viewers call it once their template is loaded and compiled.
        /// </summary>
        public static void SetReportVariables(Stimulsoft.Report.StiReport StimulReport, string ReportTitle, string ReportSerial)
        {
            // The logo is set only when the template declares the variable and a logo exists;
            // otherwise the variable is left as the template has it.
            if (StimulReport.Dictionary.Variables.Contains("LogoOfEnterpriese"))
            {
                if (EZInstance.LogoOfEnterpriese != null)
                    StimulReport["LogoOfEnterpriese"] = EZInstance.LogoOfEnterpriese;
            }

            // The assignments from here to the guarded block run for every template, whether or
            // not it declares the variable.
            StimulReport["DEMO"] = EZInstance.DEMOString;
            // ShowDateTime values 2 and 3 switch the printed date-time on; any other value, 0 and
            // 1 included, switches it off.
            StimulReport["Is_Print_DateTimeString"] = (EZInstance.ShowDateTime == 2 || EZInstance.ShowDateTime == 3);
            // The title is upper-cased with the current culture, and a null title becomes an empty
            // string.
            StimulReport["Report_Title"] = ReportTitle == null ? string.Empty : ReportTitle.ToUpper();

            // With a distinct parent name (compared case-insensitively) the header gets three
            // lines: parent, company, address. Otherwise the company name moves to the first line,
            // the address to the second, and Address_Of_Enterprise is not assigned.
            if (!string.IsNullOrEmpty(EZInstance.NameOfParentEnterprise) &&
                EZInstance.NameOfEnterprise.ToUpper() != EZInstance.NameOfParentEnterprise.ToUpper())
            {
                StimulReport["ParentName_Of_Enterprise"] = EZInstance.NameOfParentEnterprise;
                StimulReport["Name_Of_Enterprise"] = EZInstance.NameOfEnterprise;
                StimulReport["Address_Of_Enterprise"] = EZInstance.AddressOfEnterprise;
            }
            else
            {
                StimulReport["ParentName_Of_Enterprise"] = EZInstance.NameOfEnterprise;
                StimulReport["Name_Of_Enterprise"] = EZInstance.AddressOfEnterprise;
            }
            
            // Separators and the negative pattern come from the thread's culture at call time, so
            // calling after SetCurrentCulture passes the forced ',' and '.' values to the
            // template.
            StimulReport["DecimalSeparator"] = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            StimulReport["GroupSeparator"] = System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator;
            StimulReport["Number_Of_Decimal_Places_Quantity"] = EZInstance.QuantityDecimals;
            StimulReport["Standard_Norm_Quantity"] = EZInstance.NormQuantity;
            StimulReport["Percent_Format"] = EZInstance.RatioFormat;
            StimulReport["Currency_Negative_Number_Display_Format"] = System.Globalization.NumberFormatInfo.CurrentInfo.NumberNegativePattern;
            StimulReport["Number_Of_Decimal_Places_LCPrice"] = EZInstance.LCPriceDecimals;
            StimulReport["Number_Of_Decimal_Places_FCPrice"] = EZInstance.FCPriceDecimals;
            StimulReport["Exchange_Format"] = EZInstance.ExchangeFormat;
            StimulReport["Number_Of_Decimal_Places_LCAmount"] = EZInstance.LCAmountDecimals;
            StimulReport["Number_Of_Decimal_Places_FCAmount"] = EZInstance.FCAmountDecimals;
            StimulReport["Director_Position"] = EZInstance.Director_Position;
            StimulReport["Chief_Accountant_Position"] = EZInstance.Chief_Accountant_Position;
            StimulReport["Cashier_Position"] = EZInstance.Cashier_Position;
            StimulReport["Stock_Keeper_Position"] = EZInstance.Stock_Keeper_Position;
            StimulReport["Creator_Position_Report"] = EZInstance.Creator_Position_Report;
            StimulReport["Name_Signature"] = EZInstance.Name_Signature;
            StimulReport["Name_Signature_Stemp"] = EZInstance.Name_Signature_Stemp;
            StimulReport["DateTime_String"] = EZInstance.DateTime_String;

            // From here on each assignment is guarded by Contains, so a template that lacks a
            // variable is left untouched by it.
            if (StimulReport.Dictionary.Variables.Contains("Number_Of_Decimal_Places_Percent"))
            {
                StimulReport["Number_Of_Decimal_Places_Percent"] = EZInstance.PercentDecimals;
            }
            if (StimulReport.Dictionary.Variables.Contains("Is_Show_Signatures"))
            {
                StimulReport["Is_Show_Signatures"] = EZInstance.ShowSignatures;
            }
            if (StimulReport.Dictionary.Variables.Contains("Director_Name"))
            {
                StimulReport["Director_Name"] = EZInstance.Director_Name;
            }
            if (StimulReport.Dictionary.Variables.Contains("Chief_Accountant"))
            {
                StimulReport["Chief_Accountant"] = EZInstance.Chief_Accountant;
            }
            if (StimulReport.Dictionary.Variables.Contains("Cashier_Name"))
            {
                StimulReport["Cashier_Name"] = EZInstance.Cashier_Name;
            }
            if (StimulReport.Dictionary.Variables.Contains("Stock_Keeper"))
            {
                StimulReport["Stock_Keeper"] = EZInstance.Stock_Keeper;
            }
            if (StimulReport.Dictionary.Variables.Contains("UserNameOfRequested"))
            {
                StimulReport["UserNameOfRequested"] = EZInstance.FullName;
            }
            if (StimulReport.Dictionary.Variables.Contains("LogoOfEnterpriese"))
            {
                if (EZInstance.LogoOfEnterpriese != null)
                    StimulReport["LogoOfEnterpriese"] = EZInstance.LogoOfEnterpriese;
            }
            if (StimulReport.Dictionary.Variables.Contains("TaxCodeOfEnterprise"))
            {
                StimulReport["TaxCodeOfEnterprise"] = EZInstance.TaxCodeOfEnterprise;
            }
            if (StimulReport.Dictionary.Variables.Contains("Telephone_Numbers"))
            {
                StimulReport["Telephone_Numbers"] = EZInstance.PhoneNumbers;
            }
            if (StimulReport.Dictionary.Variables.Contains("Fax_Numbers"))
            {
                StimulReport["Fax_Numbers"] = EZInstance.FaxNumbers;
            }
            if (StimulReport.Dictionary.Variables.Contains("Website_Address"))
            {
                StimulReport["Website_Address"] = EZInstance.WebsiteAddress;
            }
            if (StimulReport.Dictionary.Variables.Contains("Email_Address"))
            {
                StimulReport["Email_Address"] = EZInstance.EmailAddress;
            }
            if (StimulReport.Dictionary.Variables.Contains("BankAccount"))
            {
                StimulReport["BankAccount"] = EZInstance.BankAccount;
            }
            if (StimulReport.Dictionary.Variables.Contains("BankName"))
            {
                StimulReport["BankName"] = EZInstance.BankName;
            }
            if (StimulReport.Dictionary.Variables.Contains("BankCapital"))
            {
                StimulReport["BankCapital"] = EZInstance.BankCapital;
            }
            // Form_Number joins report text 561, ": " and the serial, so it is assigned only when
            // a serial is given.
            if (!string.IsNullOrEmpty(ReportSerial))
            {
                StimulReport["Form_Number"] = EZInstance.GetReportString(561) + ": " + ReportSerial;
                // Signature rows are filled only for serials of at least 4 characters whose first
                // four, after trimming and upper-casing, are not TEST: "test01" gets none,
                // "01GTKT" gets them, and a serial under 4 characters gets none.
                if (ReportSerial.Length >= 4 && ReportSerial.Trim().ToUpper().Substring(0, 4) != "TEST")
                {
                    StimulReport["SignatureOneRow"] = EZInstance.FirstRowReport;
                    StimulReport["SignatureTwoRow"] = EZInstance.SecondRowReport;
                    StimulReport["SignatureThreeRow"] = EZInstance.ThirdRowReport;
                }
            }
        }

        /// <summary>
        /// Changes the report in place and returns the same instance: in each data band placed
        /// directly on a page it pairs selected text boxes with an invisible clone, and snaps line
        /// primitives to the band's top and bottom edges. Bands held inside other containers are
        /// not visited, since only each page's own Components are scanned.
        /// </summary>
        public static Stimulsoft.Report.StiReport ReportRepairer(Stimulsoft.Report.StiReport m_Report)
        {
            Stimulsoft.Report.Components.StiText l_Text;
            // Both tables map a text box to its band and collect the changes, so no band's
            // Components list is altered while the index loop walks it with a count read
            // beforehand.
            System.Collections.Hashtable l_Text_Table = new System.Collections.Hashtable();
            System.Collections.Hashtable l_Delete_Table = new System.Collections.Hashtable();
            foreach (Stimulsoft.Report.Components.StiPage l_Page in m_Report.Pages)
            {
                foreach (object l_Object in l_Page.Components)
                {
                    if (l_Object is Stimulsoft.Report.Components.StiDataBand)
                    {
                        // The count is read once; the loop only reads components, so it stays
                        // valid until the lists are changed after the scan.
                        int l_TempInt = (l_Object as Stimulsoft.Report.Components.StiDataBand).Components.Count;
                        for (int l_2 = 0; l_2 < l_TempInt; l_2++)
                        {
                            object l_Component = (l_Object as Stimulsoft.Report.Components.StiDataBand).Components[l_2];
                            if (l_Component is Stimulsoft.Report.Components.StiText && !string.IsNullOrEmpty((l_Component as Stimulsoft.Report.Components.StiText).Text))
                            {
#region Repair by average strings length <> 1
                                // Selected boxes are those with WYSIWYG text quality, or those
                                // wider than 2 whose whole text is one {expression} naming
                                // Dien_Giai or one of EZInstance's amount and master field names.
                                // E.g. "{Dien_Giai}" in a box of width 5 qualifies, while "Total:
                                // {Dien_Giai}" does not, because it does not start with '{'.
                                if ((l_Component as Stimulsoft.Report.Components.StiText).TextQuality == Stimulsoft.Report.Components.StiTextQuality.Wysiwyg
                                    || (((l_Component as Stimulsoft.Report.Components.StiText).Width > 2 && (l_Component as Stimulsoft.Report.Components.StiText).Text.ToString().Substring(0, 1) == "{")
                                        && ((l_Component as Stimulsoft.Report.Components.StiText).Text.ToString().Substring((l_Component as Stimulsoft.Report.Components.StiText).Text.ToString().Length - 1, 1) == "}")
                                        && ((l_Component as Stimulsoft.Report.Components.StiText).Text.ToString().Contains("Dien_Giai") || (l_Component as Stimulsoft.Report.Components.StiText).Text.ToString().Contains(EZInstance.LCAmountDecimalsUnit) ||
                                            (l_Component as Stimulsoft.Report.Components.StiText).Text.ToString().Contains(EZInstance.LCAmount) || (l_Component as Stimulsoft.Report.Components.StiText).Text.ToString().Contains(EZInstance.LCMasterCode) ||
                                                (l_Component as Stimulsoft.Report.Components.StiText).Text.ToString().Contains(EZInstance.LCMasterName) || (l_Component as Stimulsoft.Report.Components.StiText).Text.ToString().Contains(EZInstance.LCAmountStandard))))
                                {
                                    (l_Component as Stimulsoft.Report.Components.StiText).TextQuality = Stimulsoft.Report.Components.StiTextQuality.Standard;
                                    // The original is switched to Standard quality before cloning,
                                    // so the clone carries Standard as well; a Guid without dashes
                                    // gives the clone a 32-character name that will not clash with
                                    // existing names.
                                    l_Text = (l_Component as Stimulsoft.Report.Components.StiText).Clone() as Stimulsoft.Report.Components.StiText;
                                    l_Text.Name = Guid.NewGuid().ToString().Replace("-", string.Empty);
                                    // The clone draws no text, border or conditional text colour;
                                    // its left margin grows by TextboxWidthTruncate, while its top
                                    // and bottom margins become 0.
                                    l_Text.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
                                    l_Text.Border.Style = Stimulsoft.Base.Drawing.StiPenStyle.None;
                                    l_Text.Margins = new Stimulsoft.Report.Components.StiMargins(EZInstance.TextboxWidthTruncate + l_Text.Margins.Left, l_Text.Margins.Right, 0, 0);
                                    if (l_Text.Conditions.Count > 0)
                                    {
                                        foreach (Stimulsoft.Report.Components.StiCondition l_StiCondition in l_Text.Conditions)
                                        {
                                            l_StiCondition.TextColor = Color.Transparent;
                                        }
                                    }
                                    // Hashtable.Add throws on a duplicate key, but each component
                                    // is met once, so every clone and original is recorded once;
                                    // continue skips the primitive checks for this component.
                                    l_Text_Table.Add(l_Text, l_Object);
                                    l_Delete_Table.Add(l_Component, l_Object);
                                    continue;
                                }
#endregion
                            }
#region Repair Primitive
                            // Start points go to the band's top (0) and end points to its height,
                            // i.e. its bottom edge.
                            if (l_Component is Stimulsoft.Report.Components.StiStartPointPrimitive && (l_Component as Stimulsoft.Report.Components.StiStartPointPrimitive).Top != 0)
                            {
                                (l_Component as Stimulsoft.Report.Components.StiStartPointPrimitive).Top = 0;
                            }
                            else if (l_Component is Stimulsoft.Report.Components.StiEndPointPrimitive && (l_Component as Stimulsoft.Report.Components.StiEndPointPrimitive).Top != (l_Object as Stimulsoft.Report.Components.StiDataBand).Height)
                            {
                                (l_Component as Stimulsoft.Report.Components.StiEndPointPrimitive).Top = (l_Object as Stimulsoft.Report.Components.StiDataBand).Height;
                            }
#endregion
                        }
                    }
                }
            }
            // After the scan, originals are removed, clones added, then originals added back, so
            // each original ends up after its clone in the band's component list; Hashtable
            // enumeration order is unspecified, so the order among several boxes of one band is
            // not fixed.
            foreach (System.Collections.DictionaryEntry l_Textbox in l_Delete_Table)
            {
                (l_Textbox.Value as Stimulsoft.Report.Components.StiDataBand).Components.Remove(l_Textbox.Key as Stimulsoft.Report.Components.StiText);
            }
            foreach (System.Collections.DictionaryEntry l_Textbox in l_Text_Table)
            {
                (l_Textbox.Value as Stimulsoft.Report.Components.StiDataBand).Components.Add(l_Textbox.Key as Stimulsoft.Report.Components.StiText);
            }
            foreach (System.Collections.DictionaryEntry l_Textbox in l_Delete_Table)
            {
                (l_Textbox.Value as Stimulsoft.Report.Components.StiDataBand).Components.Add(l_Textbox.Key as Stimulsoft.Report.Components.StiText);
            }
            return m_Report;
        }
        /// <summary>
        /// Replaces curly single and double quotes with ASCII ' and ", so ’ and ‘ become ' and “
        /// and ” become "; all other characters pass through unchanged.
        /// </summary>
        public static string ConvertHTKKTString(object po_Value)
        {
            return po_Value.ToString().Replace("’", "'").Replace("‘", "'").Replace("”", "\"").Replace("“", "\"");
        }
        /// <summary>
        /// Uses the local-currency amount decimal places from EZInstance.
        /// </summary>
        public static string ConvertHTKKTNumber(object po_Value)
        {
            return ConvertHTKKTNumber(po_Value, EZInstance.LCAmountDecimals);
        }
        /// <summary>
        /// Formats a number as plain text with a '.' decimal point and no grouping, whatever the
        /// culture, e.g. 1234.5 with 2 decimals gives "1234.50". DBNull counts as 0; only a boxed
        /// int or decimal is accepted, and any other type, such as long or double, throws
        /// InvalidCastException on unboxing.
        /// </summary>
        public static string ConvertHTKKTNumber(object po_Value, int decimals)
        {
            if (po_Value == DBNull.Value)
            {
                po_Value = new decimal(0);
            }
            if (po_Value.GetType() == typeof(int))
            {
                // The group separator is stripped before the decimal separator becomes '.',
                // because under a culture whose group separator is '.' the reverse order would
                // delete the new decimal point.
                return ((int)po_Value).ToString("################0." + new string('0', decimals)).Trim().Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator, string.Empty).Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, ".");
            }
            return ((decimal)po_Value).ToString("################0." + new string('0', decimals)).Trim().Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator, string.Empty).Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, ".");
        }
        /// <summary>
        /// Returns the tax code unchanged.
        /// </summary>
        public static string ConvertHTKKTTaxcode(string taxCode)
        {
            return taxCode;
        }
        /// <summary>
        /// Signs with the certificate's private key as an enveloped XML-DSig signature over the
        /// reference uri ("" covers the whole document, "#x" the element whose Id is x), embeds the
        /// certificate as X509Data, and appends the Signature element inside the first child of the
        /// root. Returns the same document, now changed, or null on any failure, such as a
        /// certificate without a private key or one whose public key is not RSA.
        /// </summary>
        public static XmlDocument SignXml(XmlDocument document, string uri, string id, X509Certificate2 cert)
        {
            document.PreserveWhitespace = false;
            try
            {
                System.Security.Cryptography.Xml.SignedXml l_Sign = new System.Security.Cryptography.Xml.SignedXml(document);

                l_Sign.SigningKey = cert.PrivateKey;
                System.Security.Cryptography.Xml.Reference reference = new System.Security.Cryptography.Xml.Reference();
                reference.Uri = uri;
                // The enveloped transform leaves the Signature element out of the digest, so
                // inserting it into the signed content afterwards does not change the hash; C14N
                // then canonicalises what remains.
                System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform env = new System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform(true);
                reference.AddTransform(env);
                System.Security.Cryptography.Xml.XmlDsigC14NTransform c14 = new System.Security.Cryptography.Xml.XmlDsigC14NTransform();
                reference.AddTransform(c14);
                System.Security.Cryptography.Xml.KeyInfo keyInfo = new System.Security.Cryptography.Xml.KeyInfo();
                System.Security.Cryptography.Xml.KeyInfoX509Data keyData = new System.Security.Cryptography.Xml.KeyInfoX509Data(cert);
                System.Security.Cryptography.RSACryptoServiceProvider rsaKey = (System.Security.Cryptography.RSACryptoServiceProvider)cert.PublicKey.Key;
                System.Security.Cryptography.Xml.RSAKeyValue keyValue = new System.Security.Cryptography.Xml.RSAKeyValue(rsaKey);
                // KeyInfo carries only the X509Data clause, and VerifyXmlFile reads the
                // certificate from it.
                keyInfo.AddClause(keyData);
                l_Sign.KeyInfo = keyInfo;

                l_Sign.AddReference(reference);
                l_Sign.ComputeSignature();


                System.Xml.XmlElement returnSign = l_Sign.GetXml();

                // An Id attribute is added to the Signature element only for a non-empty id.
                if (!string.IsNullOrEmpty(id))
                {
                    XmlAttribute idAttribute = document.CreateAttribute("Id");
                    idAttribute.Value = id;
                    returnSign.Attributes.Append(idAttribute);
                }

                // The signature is inserted after ComputeSignature; a root without a child makes
                // FirstChild null, and the resulting exception returns null.
                document.DocumentElement.FirstChild.AppendChild(document.ImportNode(returnSign, true));

                return document;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Same signing as the XmlDocument overload, but with the element as the signing context;
        /// the Signature is appended to the element's parent, after its existing children, and the
        /// owner document is returned. An element without a parent, or any signing failure, returns
        /// null.
        /// </summary>
        public static XmlDocument SignXml(XmlElement document, string uri, string id, X509Certificate2 cert)
        {
            try
            {
                System.Security.Cryptography.Xml.SignedXml l_Sign = new System.Security.Cryptography.Xml.SignedXml(document);

                l_Sign.SigningKey = cert.PrivateKey;
                System.Security.Cryptography.Xml.Reference reference = new System.Security.Cryptography.Xml.Reference();
                reference.Uri = uri;
                System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform env = new System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform(true);
                reference.AddTransform(env);
                System.Security.Cryptography.Xml.XmlDsigC14NTransform c14 = new System.Security.Cryptography.Xml.XmlDsigC14NTransform();
                reference.AddTransform(c14);
                System.Security.Cryptography.Xml.KeyInfo keyInfo = new System.Security.Cryptography.Xml.KeyInfo();
                System.Security.Cryptography.Xml.KeyInfoX509Data keyData = new System.Security.Cryptography.Xml.KeyInfoX509Data(cert);
                System.Security.Cryptography.RSACryptoServiceProvider rsaKey = (System.Security.Cryptography.RSACryptoServiceProvider)cert.PublicKey.Key;
                System.Security.Cryptography.Xml.RSAKeyValue keyValue = new System.Security.Cryptography.Xml.RSAKeyValue(rsaKey);
                keyInfo.AddClause(keyData);
                l_Sign.KeyInfo = keyInfo;

                l_Sign.AddReference(reference);
                l_Sign.ComputeSignature();


                System.Xml.XmlElement returnSign = l_Sign.GetXml();

                if (!string.IsNullOrEmpty(id))
                {
                    System.Xml.XmlAttribute idAttribute = document.OwnerDocument.CreateAttribute("Id");
                    idAttribute.Value = id;
                    returnSign.Attributes.Append(idAttribute);
                }

                document.ParentNode.AppendChild(document.OwnerDocument.ImportNode(returnSign, true));

                return document.OwnerDocument;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Checks the first XML-DSig Signature element found anywhere in the document against the
        /// certificate in its first X509Data clause, and returns false when no such clause exists;
        /// a document without any Signature element throws, since nothing here catches exceptions.
        /// </summary>
        public static bool VerifyXmlFile(XmlDocument xmlDocument)
        {
            xmlDocument.PreserveWhitespace = true;
            System.Security.Cryptography.Xml.SignedXml signedXml = new System.Security.Cryptography.Xml.SignedXml(xmlDocument);
            XmlNodeList nodeList = xmlDocument.GetElementsByTagName("Signature", System.Security.Cryptography.Xml.SignedXml.XmlDsigNamespaceUrl);
            signedXml.LoadXml((XmlElement)nodeList[0]);
            // The signature is checked against the embedded certificate, which must be trusted too.
            foreach (System.Security.Cryptography.Xml.KeyInfoClause clause in signedXml.KeyInfo)
            {
                System.Security.Cryptography.Xml.KeyInfoX509Data x509Data = clause as System.Security.Cryptography.Xml.KeyInfoX509Data;
                if (x509Data != null && x509Data.Certificates != null && x509Data.Certificates.Count > 0)
                    return signedXml.CheckSignature((System.Security.Cryptography.X509Certificates.X509Certificate2)x509Data.Certificates[0], false);
            }
            return false;
        }
        /// <summary>
        /// Fetches a URL and parses the body as XML, reading it in 1 KB chunks into memory first;
        /// any network or parse error returns null.
        /// </summary>
        public static XmlDocument downloadFromWeb(string URL)
        {
            try
            {
                System.Net.WebRequest myRequest = System.Net.WebRequest.Create(URL);

                System.Net.WebResponse myResponse = myRequest.GetResponse();

                System.IO.Stream stream = myResponse.GetResponseStream();

                byte[] buffer = new byte[1024];
                int bytesRead;
                System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();

                try
                {
                    while (true)
                    {
                        bytesRead = stream.Read(buffer, 0, buffer.Length);
                        if (bytesRead == 0) break;

                        memoryStream.Write(buffer, 0, bytesRead);
                    }

                    memoryStream.ToArray();
                    stream.Close();
                    // Writing left the position at the end, so it goes back to 0; otherwise Load
                    // would find nothing to read.
                    memoryStream.Position = 0;
                    System.Xml.XmlDocument l_RemoteXML = new System.Xml.XmlDocument();
                    l_RemoteXML.Load(memoryStream);
                    memoryStream.Close();
                    return l_RemoteXML;
                }
                catch (System.Exception)
                {
                    return null;
                }
            }
            catch (System.Exception)
            {
                return null;
            }

        }
        /// <summary>
        /// Downloads URL + file into targetFolder/file and returns whether it succeeded. The target
        /// path is resolved and checked before any request, so a name using ".." or a rooted path
        /// that leaves the folder returns false without downloading.
        /// </summary>
        public static bool downloadFromWeb(string URL, string file, string targetFolder)
        {

            try
            {
                byte[] bytes = new byte[0];

                string targetPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(targetFolder, file));
                if (!IsInsideFolder(targetFolder, targetPath))
                {
                    return false;
                }

                // file is appended to URL as it stands, so URL must end with its own '/' and the
                // name is not URL-encoded.
                System.Net.WebRequest myRequest = System.Net.WebRequest.Create(URL + file);

                System.Net.WebResponse myResponse = myRequest.GetResponse();

                System.IO.Stream stream = myResponse.GetResponseStream();

                byte[] buffer = new byte[1024];
                int bytesRead;

                System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();

                try
                {
                    while (true)
                    {
                        bytesRead = stream.Read(buffer, 0, buffer.Length);
                        if (bytesRead == 0) break;

                        memoryStream.Write(buffer, 0, bytesRead);
                    }

                    // The whole body is held in memory and the file is created only after the
                    // download completes, so a failed transfer leaves no partial file;
                    // FileMode.Create overwrites an existing one.
                    bytes = memoryStream.ToArray();
                    stream.Close();
                    memoryStream.Close();

                    System.IO.FileStream myStream = new System.IO.FileStream(targetPath, System.IO.FileMode.Create);
                    myStream.Write(bytes, 0, bytes.Length);
                    myStream.Close();
                }
                catch (System.Exception)
                {
                    return false;
                }
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Calls an ASMX method without a prebuilt proxy: it reads the WSDL from the URL plus
        /// "?wsdl", generates a SOAP 1.2 client class with CodeDOM, compiles it, creates
        /// serviceName by reflection and invokes methodName with args. Each call repeats the
        /// download and compilation. Import warnings give null, and every exception, the compile
        /// error thrown below included, is caught and also gives null.
        /// </summary>
        public static object CallWebService(string webServiceAsmxUrl, string serviceName, string methodName, object[] args)
        {
            try
            {
                System.Net.WebClient l_Client = new System.Net.WebClient();
                System.IO.Stream l_Stream = l_Client.OpenRead(webServiceAsmxUrl + "?wsdl");
                System.Web.Services.Description.ServiceDescription l_Description = System.Web.Services.Description.ServiceDescription.Read(l_Stream);
                System.Web.Services.Description.ServiceDescriptionImporter l_Importer = new System.Web.Services.Description.ServiceDescriptionImporter();
                l_Importer.ProtocolName = "Soap12"; // Use SOAP 1.2.
                l_Importer.AddServiceDescription(l_Description, null, null);
                l_Importer.Style = System.Web.Services.Description.ServiceDescriptionImportStyle.Client;
                l_Importer.CodeGenerationOptions = System.Xml.Serialization.CodeGenerationOptions.GenerateProperties;
                System.CodeDom.CodeNamespace l_CNamespace = new System.CodeDom.CodeNamespace();
                System.CodeDom.CodeCompileUnit l_ComUnit = new System.CodeDom.CodeCompileUnit();
                l_ComUnit.Namespaces.Add(l_CNamespace);
                System.Web.Services.Description.ServiceDescriptionImportWarnings l_Warnings = l_Importer.Import(l_CNamespace, l_ComUnit);
                if (l_Warnings == 0)
                {
                    // The references listed are the assemblies that the generated proxy code uses.
                    System.CodeDom.Compiler.CodeDomProvider l_CDomProvider = System.CodeDom.Compiler.CodeDomProvider.CreateProvider("CSharp");
                    string[] References = { "System.dll", "System.Web.Services.dll", "System.Xml.dll", "System.Data.dll" };
                    System.CodeDom.Compiler.CompilerParameters l_CParameters = new System.CodeDom.Compiler.CompilerParameters(References);
                    System.CodeDom.CodeCompileUnit[] l_Units = new System.CodeDom.CodeCompileUnit[1];
                    l_Units[0] = l_ComUnit;
                    System.CodeDom.Compiler.CompilerResults l_CompilerResults = l_CDomProvider.CompileAssemblyFromDom(l_CParameters, l_Units);

                    if (l_CompilerResults.Errors.Count > 0)
                    {
                        throw new System.Exception("Compile Error Occured calling webservice. ");
                    }

                    // The generated classes sit in an unnamed namespace, so serviceName is the
                    // plain class name; an unknown name makes CreateInstance return null and the
                    // next line throw.
                    Object WSVar = l_CompilerResults.CompiledAssembly.CreateInstance(serviceName);
                    System.Type service_Type = WSVar.GetType();
                    // GetMethod by name alone throws AmbiguousMatchException when the proxy has
                    // overloads of that name, and returns null when none exists.
                    System.Reflection.MethodInfo methodInfo = service_Type.GetMethod(methodName);
                    return methodInfo.Invoke(WSVar, args);
                }

                return null;

            }
            catch
            {
                return null;
            }


        }
        /// <summary>
        /// Posts Body as UTF-8 to Url with the given headers and returns the response text with
        /// every "&amp;nbsp;" removed. On any failure, including HTTP error statuses that
        /// GetResponse raises as WebException, the exception's message is returned in place of the
        /// body.
        /// </summary>
        public static string CallWebService(string Url, Dictionary<string, string> Headers, string Body)
        {
            // ValidCertificate is chained after the callback already installed, and the combined
            // delegate replaces the process-wide one and stays in place after this call returns.
            System.Net.Security.RemoteCertificateValidationCallback oldValidationCallback = System.Net.ServicePointManager.ServerCertificateValidationCallback;
            System.Net.ServicePointManager.ServerCertificateValidationCallback = (System.Net.Security.RemoteCertificateValidationCallback)Delegate.Combine(oldValidationCallback, new System.Net.Security.RemoteCertificateValidationCallback(ValidCertificate));
            var encoder = new System.Text.UTF8Encoding();
            var post_data = string.Empty;
            try
            {
                byte[] data = encoder.GetBytes(Body);

                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Url);

                request.Method = "POST";
                if (Headers != null && Headers.Count > 0)
                {
                    foreach (KeyValuePair<string, string> item in Headers)
                    {
                        // Accept and Content-Type must go through their properties, because
                        // HttpWebRequest rejects these restricted headers in the Headers
                        // collection with ArgumentException.
                        if (item.Key == "Accept")
                        {
                            request.Accept = item.Value;
                        }
                        else if (item.Key == "Content-Type")
                        {
                            request.ContentType = item.Value;
                        }
                        else
                        {
                            request.Headers.Add(item.Key, item.Value);
                        }
                    }
                }

                // Timeout is in milliseconds, so 500000 allows 500 seconds for the response.
                request.Timeout = 500000;
                // ContentLength is the UTF-8 byte count, which differs from Body.Length for
                // non-ASCII text: "é" is one character but two bytes.
                request.ContentLength = data.Length;

                System.IO.Stream stream = request.GetRequestStream();
                stream.Write(data, 0, data.Length);
                stream.Close();

                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                Encoding encode = System.Text.Encoding.GetEncoding("utf-8");
                // The reply is decoded as UTF-8 whatever charset the response declares.
                System.IO.StreamReader reader = new System.IO.StreamReader(response.GetResponseStream(), encode);
                post_data = reader.ReadToEnd();
                reader.Close();
                response.Close();
                post_data = post_data.Replace("&nbsp;", string.Empty);
                return post_data;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Same WSDL-to-proxy call as the first overload, with optional credentials used only for
        /// fetching the WSDL, but with no catch: download, import, compile and invoke errors reach
        /// the caller, and import warnings return a message string instead of the method's result.
        /// </summary>
        public static object CallWebService(string webServiceAsmxUrl, string userName, string password, string serviceName, string methodName, object[] args)
        {
            System.Net.WebClient l_Client = new System.Net.WebClient();
            // Credentials are set only when a user name is given, and a null userName throws here.
            if (userName.Length > 0)
            {
                l_Client.Credentials = new System.Net.NetworkCredential(userName, password);
            }
            System.IO.Stream l_Stream = l_Client.OpenRead(webServiceAsmxUrl + "?wsdl");

            System.Web.Services.Description.ServiceDescription l_Description = System.Web.Services.Description.ServiceDescription.Read(l_Stream);
            System.Web.Services.Description.ServiceDescriptionImporter l_Importer = new System.Web.Services.Description.ServiceDescriptionImporter();
            l_Importer.ProtocolName = "Soap12"; // Use SOAP 1.2.
            l_Importer.AddServiceDescription(l_Description, null, null);

            l_Importer.Style = System.Web.Services.Description.ServiceDescriptionImportStyle.Client;
            l_Importer.CodeGenerationOptions = System.Xml.Serialization.CodeGenerationOptions.GenerateProperties;

            System.CodeDom.CodeNamespace l_CNamespace = new System.CodeDom.CodeNamespace();
            System.CodeDom.CodeCompileUnit l_ComUnit = new System.CodeDom.CodeCompileUnit();
            l_ComUnit.Namespaces.Add(l_CNamespace);

            System.Web.Services.Description.ServiceDescriptionImportWarnings l_Warnings = l_Importer.Import(l_CNamespace, l_ComUnit);

            if (l_Warnings != 0)
            {
                return "Warning Occured calling webservice.Warnings: " + l_Warnings;
            }

            System.CodeDom.Compiler.CodeDomProvider l_CDomProvider = System.CodeDom.Compiler.CodeDomProvider.CreateProvider("CSharp");

            string[] References = { "System.dll", "System.Web.Services.dll", "System.Xml.dll", "System.Data.dll" };


            System.CodeDom.Compiler.CompilerParameters l_CParameters = new System.CodeDom.Compiler.CompilerParameters(References);

            System.CodeDom.CodeCompileUnit[] l_Units = new System.CodeDom.CodeCompileUnit[1];
            l_Units[0] = l_ComUnit;
            //* Compile the codeDom and get the CompilerResults
            System.CodeDom.Compiler.CompilerResults l_CompilerResults = l_CDomProvider.CompileAssemblyFromDom(l_CParameters, l_Units);

            //* check for any errors in have occured while compiling.
            if (l_CompilerResults.Errors.Count > 0)
            {
                throw new System.Exception("Compile Error Occured calling webservice. ");
            }

            Object WSVar = l_CompilerResults.CompiledAssembly.CreateInstance(serviceName);

            System.Type service_Type = WSVar.GetType();

            System.Reflection.MethodInfo methodInfo = service_Type.GetMethod(methodName);

            return methodInfo.Invoke(WSVar, args);
        }

        /// <summary>
        /// GZip-compresses the bytes; the GZipStream leaves the memory stream open and is disposed
        /// before ToArray, which flushes its last block and footer, so reading any earlier would
        /// give a truncated result.
        /// </summary>
        public static byte[] ZipStream(byte[] fileData)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var gzip = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress, true))
                {
                    gzip.Write(fileData, 0, fileData.Length);
                }
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Inflates GZip data in 4 KB reads until Read returns 0; data that is not valid GZip
        /// throws InvalidDataException.
        /// </summary>
        public static byte[] UnZipStream(byte[] fileData)
        {
            using (var msi = new System.IO.MemoryStream(fileData))
            using (var gs = new System.IO.Compression.GZipStream(msi, System.IO.Compression.CompressionMode.Decompress))
            {
                byte[] buffer = new byte[4096];
                using (var mso = new System.IO.MemoryStream())
                {
                    int readNum = 0;
                    do
                    {
                        readNum = gs.Read(buffer, 0, 4096);
                        if (readNum > 0)
                            mso.Write(buffer, 0, readNum);
                    } while (readNum > 0);
                    return mso.ToArray();
                }
            }
        }

        /// <summary>
        /// True when fullPath lies under folder, compared case-insensitively. The trailing
        /// separator keeps siblings out: with folder C:\Out, "C:\Out\a.xml" passes but
        /// "C:\Output\a.xml" and the folder itself do not. An empty folder means the current
        /// directory, and fullPath must already be resolved, as downloadFromWeb does with
        /// GetFullPath.
        /// </summary>
        private static bool IsInsideFolder(string folder, string fullPath)
        {
            string l_Base = System.IO.Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            if (!l_Base.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                l_Base += System.IO.Path.DirectorySeparatorChar;
            }
            return fullPath.StartsWith(l_Base, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Accepts a server certificate only when SslPolicyErrors reports no error at all.
        /// </summary>
        private static bool ValidCertificate(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors policyErrors)
        {
            return policyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Settings for styling grid rows that meet a condition, shown in the property grid under
        /// one category; the condition is kept as text, starting as "element.Condition", and
        /// nothing in this class evaluates it.
        /// </summary>
        public class DynamicFontColorClass
        {
            private string pm_ConditionIs = "element.Condition";
            [DefaultValue(null), Description("The condition to set font for DataGridViewRow."), Browsable(true), global::System.ComponentModel.Category("Dynamic DataGridViewRow Style")]
            public string DynamicFontColorCondition
            {
                get
                {
                    return pm_ConditionIs;
                }
                set
                {
                    pm_ConditionIs = value;
                }
            }
            Color pm_FontColor = Color.Black;
            [DefaultValue(null), Description("The font color applied to DataGridViewRow that answer to the condition."), Browsable(true), global::System.ComponentModel.Category("Dynamic DataGridViewRow Style")]
            public Color DynamicFontColor
            {
                get
                {
                    return pm_FontColor;
                }
                set
                {
                    pm_FontColor = value;
                }
            }
            Color pm_BackColor = Color.White;
            [DefaultValue(null), Description("The back color applied to DataGridViewRow that answer to the condition."), Browsable(true), global::System.ComponentModel.Category("Dynamic DataGridViewRow Style")]
            public Color DynamicBackColor
            {
                get
                {
                    return pm_BackColor;
                }
                set
                {
                    pm_BackColor = value;
                }
            }
            /// <summary>
            /// Each instance creates its own bold, underlined Font from EZInstance's font name and
            /// size at construction, so those settings must be ready before one is created.
            /// </summary>
            Font pm_FontStyle = new Font(EZInstance.FontName, EZInstance.FontSize, FontStyle.Bold | FontStyle.Underline);
            [DefaultValue(null), Description("The font style applied to DataGridViewRow that answer to the condition."), Browsable(true), global::System.ComponentModel.Category("Dynamic DataGridViewRow Style")]
            public Font DynamicFontStyle
            {
                get
                {
                    return pm_FontStyle;
                }
                set
                {
                    pm_FontStyle = value;
                }
            }

            public DynamicFontColorClass()
            {
            }
            /// <summary>
            /// Keeps the default font; the four-argument constructor replaces the font as well.
            /// </summary>
            public DynamicFontColorClass(string m_FontColorCondition, Color m_FontColor, Color m_BackColor)
            {
                DynamicFontColorCondition = m_FontColorCondition;
                DynamicFontColor = m_FontColor;
                DynamicBackColor = m_BackColor;
            }
            public DynamicFontColorClass(string m_FontColorCondition, Color m_FontColor, Color m_BackColor, Font m_FontStyle)
            {
                DynamicFontColorCondition = m_FontColorCondition;
                DynamicFontColor = m_FontColor;
                DynamicBackColor = m_BackColor;
                DynamicFontStyle = m_FontStyle;
            }
        }

        /// <summary>
        /// Typed list over CollectionBase; the indexer casts the stored object, and an index out of
        /// range throws ArgumentOutOfRangeException.
        /// </summary>
        public class DynamicFontColors: CollectionBase
        {
            public DynamicFontColors()
            {
            }
            public DynamicFontColorClass this[int m_Index]
            {
                get
                {
                    return (DynamicFontColorClass)base.List[m_Index];
                }
                set
                {
                    List[m_Index] = value;
                }
            }
            public int Add(DynamicFontColorClass m_Item)
            {
                return List.Add(m_Item);
            }
            public void Insert(int m_Index, DynamicFontColorClass m_Item)
            {
                List.Insert(m_Index, m_Item);
            }
        }

        /// <summary>
        /// Lists the choices the ODBC driver manager reports through SQLBrowseConnect; the private
        /// constructor leaves the static GetServers as the only entry point.
        /// </summary>
        public class SqlLocator
        {
            [global::System.Runtime.InteropServices.DllImport("odbc32.dll")]
            static extern short SQLAllocHandle(short HandleType, IntPtr InputHandle, out IntPtr OutputHandle);

            [global::System.Runtime.InteropServices.DllImport("odbc32.dll")]
            static extern short SQLSetEnvAttr(IntPtr EnvHandle, int Attribute, IntPtr Value, int StringLength);

            [global::System.Runtime.InteropServices.DllImport("odbc32.dll")]
            static extern short SQLFreeHandle(short HandleType, IntPtr Handle);

            /// <summary>
            /// The Ansi charset passes both StringBuilders to odbc32.dll as single-byte text.
            /// </summary>
            [global::System.Runtime.InteropServices.DllImport("odbc32.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi)]
            static extern short SQLBrowseConnect(IntPtr hdbc, StringBuilder szConnStrIn, short cbConnStrIn, StringBuilder szConnStrOut, short cbConnStrOutMax, out short pcbConnStrOut);

            SqlLocator() { }

            /// <summary>
            /// Allocates an ODBC 3 environment and a connection handle, then calls SQLBrowseConnect
            /// with an empty connection string and uses only a SQL_NEED_DATA reply. The first {...}
            /// list in the reply is split on commas, e.g. "X={a,b}" gives "a" and "b". Returns
            /// null, not an empty array, when any step fails or no list is found.
            /// </summary>
            public static string[] GetServers()
            {
                string[] servers = null;
                string serversStr = string.Empty;
                IntPtr henv = IntPtr.Zero;
                IntPtr hdbc = IntPtr.Zero;

                StringBuilder inConnectionString = new StringBuilder("");
                StringBuilder outConnectionString = new StringBuilder(1024);
                short nInString = (short)inConnectionString.Length, nOutString = 0;
                int SQL_HANDLE_ENV = 1;
                int SQL_HANDLE_DBC = 2;

                try
                {
                    int SQL_HANDLE_ENV_ATTR = 200;
                    int SQL_OV_ODBC3 = 3;
                    short SQL_SUCCESS = 0;
                    int SQL_NEED_DATA = 99;

                    // The && chain stops at the first call that does not return the expected code,
                    // leaving serversStr empty; any handles already allocated are still freed in
                    // finally.
                    if (SQL_SUCCESS == SQLAllocHandle(
                      (short)SQL_HANDLE_ENV, henv, out henv) &&
                      SQL_SUCCESS == SQLSetEnvAttr(henv,
                      SQL_HANDLE_ENV_ATTR, (IntPtr)SQL_OV_ODBC3, 0) &&
                      SQL_SUCCESS == SQLAllocHandle(
                      (short)SQL_HANDLE_DBC, henv, out hdbc) &&
                      SQL_NEED_DATA == SQLBrowseConnect(
                      hdbc, inConnectionString, nInString,
                      outConnectionString, 1024, out nOutString))
                    {
                        // When the reply needs more than the 1024-character buffer, the buffer
                        // grows to the reported length and the browse runs once more; any other
                        // reply then throws, and the catch turns that into no result.
                        if (1024 < nOutString)
                        {
                            outConnectionString.Capacity = nOutString;
                            if (SQL_NEED_DATA != SQLBrowseConnect(
                              hdbc, inConnectionString, nInString,
                              outConnectionString, nOutString, out nOutString))
                            {
                                throw new ApplicationException("Visual Studio Browse Connection code failed to connect");
                            }
                        }
                        serversStr = outConnectionString.ToString();
                        // istart is one past the first '{' and End the length up to the first '}';
                        // without a '{' istart is 0 and the string is cleared.
                        int istart = serversStr.IndexOf("{") + 1;
                        int End = serversStr.IndexOf("}") - istart;

                        if (istart > 0 && End > 0)
                        {
                            serversStr = serversStr.Substring(istart, End);
                        }
                        else
                        {
                            serversStr = string.Empty;
                        }
                    }
                }
                catch (Exception)
                {
                    serversStr = string.Empty;
                }
                finally
                {
                    // The connection handle is freed before the environment it was allocated from.
                    if (hdbc != IntPtr.Zero)
                        SQLFreeHandle((short)SQL_HANDLE_DBC, hdbc);
                    if (henv != IntPtr.Zero)
                        SQLFreeHandle((short)SQL_HANDLE_ENV, henv);
                }
                if (serversStr.Length > 0)
                {
                    // Split keeps empty entries and surrounding spaces, so "a,,b" gives three
                    // items, the middle one empty.
                    servers = serversStr.Split(",".ToCharArray());
                }
                return servers;
            }
        }

        /// <summary>
        /// Typed list of field-to-text-box pairs, built the same way as DynamicFontColors.
        /// </summary>
        public class DynamicFieldDisplays : CollectionBase
        {
            public DynamicFieldDisplays()
            {
            }
            public DynamicFieldDisplaysClass this[int m_Index]
            {
                get
                {
                    return (DynamicFieldDisplaysClass)base.List[m_Index];
                }
                set
                {
                    base.List[m_Index] = value;
                }
            }
            public int Add(DynamicFieldDisplaysClass m_Item)
            {
                return base.List.Add(m_Item);
            }
            public void Insert(int m_Index, DynamicFieldDisplaysClass m_Item)
            {
                base.List.Insert(m_Index, m_Item);
            }
        }

        /// <summary>
        /// Pairs a data field name with the text box that shows its value; the name starts empty
        /// and the text box null.
        /// </summary>
        public class DynamicFieldDisplaysClass
        {
            public DynamicFieldDisplaysClass()
            {
            }
            public DynamicFieldDisplaysClass(string m_FieldName, TextBoxBase m_Textbox)
            {
                DynamicFieldName = m_FieldName;
                DynamicTextbox = m_Textbox;
            }
            string pm_FieldName = string.Empty;
            [Browsable(true), global::System.ComponentModel.Category("Dynamic field displays"), Description("The fieldname to get data."), DefaultValue("")]
            public string DynamicFieldName
            {
                get
                {
                    return pm_FieldName;
                }
                set
                {
                    pm_FieldName = value;
                }
            }
            TextBoxBase pm_DynamicTextbox;
            [Browsable(true), global::System.ComponentModel.Category("Dynamic field displays"), Description("The textbox to display value from fieldname."), DefaultValue(null)]
            public TextBoxBase DynamicTextbox
            {
                get
                {
                    return pm_DynamicTextbox;
                }
                set
                {
                    pm_DynamicTextbox = value;
                }
            }
        }
        /// <summary>
        /// Typed list of InterfaceLanguageField entries, built the same way as DynamicFontColors.
        /// </summary>
        public class InterfaceLanguageFields : CollectionBase
        {
            public InterfaceLanguageFields()
            {
            }
            public InterfaceLanguageField this[int m_Index]
            {
                get
                {
                    return (InterfaceLanguageField)base.List[m_Index];
                }
                set
                {
                    base.List[m_Index] = value;
                }
            }
            public int Add(InterfaceLanguageField m_Item)
            {
                return base.List.Add(m_Item);
            }
            public void Insert(int m_Index, InterfaceLanguageField m_Item)
            {
                base.List.Insert(m_Index, m_Item);
            }
        }

        /// <summary>
        /// Names the data field to use for one interface language; the field name starts as
        /// Dien_Giai.
        /// </summary>
        public class InterfaceLanguageField
        {
            EZInstance.InterfaceLanguageEnum pm_InterfaceLanguage;
            [DefaultValue(EZInstance.InterfaceLanguageEnum.ForeignLanguage)]
            public EZInstance.InterfaceLanguageEnum InterfaceLanguage
            {
                get
                {
                    return pm_InterfaceLanguage;
                }
                set
                {
                    pm_InterfaceLanguage = value;
                }
            }
            string pm_FieldNameLanguage = "Dien_Giai";
            [DefaultValue("Dien_Giai")]
            public string FieldNameLanguage
            {
                get
                {
                    return pm_FieldNameLanguage;
                }
                set
                {
                    pm_FieldNameLanguage = value;
                }
            }

            public InterfaceLanguageField()
            {
            }
            public InterfaceLanguageField(EZInstance.InterfaceLanguageEnum m_InterfaceLanguage, string m_FieldNameLanguage)
            {
                InterfaceLanguage = m_InterfaceLanguage;
                FieldNameLanguage = m_FieldNameLanguage;
            }
        }
    }
        
}
