/*
 * Static helpers for the whole program: thread culture normalization, UTF-8 Base64 text, an
 * encoded security string for printed invoices and its check, Stimulsoft report fix-ups, typed
 * designer collections, ODBC server browsing, number and text formatting, XML signing and
 * verification, HTTP and SOAP calls, and GZip byte arrays. GetSecurityPrintedChars and
 * CheckSecurityPrintedChars share the private helpers StringInsert, StringRemove,
 * ConvertStringToNumeric, ConvertNumericToString and ConvertAlphaValue, and read the same CT_MA_TB
 * and SDTB_SOURCE rows for a code value. The check walks SDTB_SOURCE in ascending Id order where
 * the builder walks it descending. Both rely on the current culture for dates and decimals, so
 * SetCurrentCulture should run first on both sides. Many helpers swallow exceptions and return
 * empty, null, false or the input instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Web.Services.Description;
using System.Windows.Forms;
using System.Xml;

using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Data.Odbc;
using System.Reflection;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.CodeDom;
using NorvaVel;
using System.Linq;
using Stimulsoft.Report.Components;
using Stimulsoft.Report;
using RestSharp;

namespace RALNOBEX
{
    #region Public Class

    /// <summary>
    /// Has no static fields, so its methods share no state of their own; they read only the current
    /// thread's culture, the database and the settings on EZInstance.
    /// </summary>
    public static class PublicClass
    {
        /// <summary>
        /// Changes only the calling thread's culture. It acts only when separators collide,
        /// currency and number formats disagree, or the short date pattern is not dd/MM/yyyy;
        /// otherwise the culture is left untouched.
        /// </summary>
        public static void SetCurrentCulture()
        {
            // Any one of these seven tests triggers the reset. For example, a culture whose short
            // date pattern is "M/d/yyyy" fails the last test even when its separators are fine.
            if (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator ||
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign ||
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator == Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign ||
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator != Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator ||
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator != Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator ||
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern != Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyNegativePattern ||
                Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern != "dd/MM/yyyy")
            {
                // A culture built with the constructor is writable, which the NumberFormat and
                // DateTimeFormat setters below depend on; a read-only culture would throw on them.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");

                // The replacement culture is tested again, because it can still arrive with
                // colliding separators or unequal negative patterns.
                if (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator ||
                    Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign ||
                    Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator == Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign ||
                    Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern != Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyNegativePattern)
                {
                    // Fallback: decimal comma, dot grouping, and negative pattern 1, which writes
                    // a negative number as "-n" with the "-" set next.
                    Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ",";
                    Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ".";
                    Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
                    Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
                }

                // Copies the number settings onto currency so the currency tests at the top pass
                // the next time this method runs.
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyNegativePattern = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
                // load lại format ngày theo kiểu Việt Nam vì có trg hợp Regional Setting của London (GMT + 0 giờ) kết nối qua Remote Desktop vào máy ở HCM (VIETNAM, IndoChina Time - GMT + 7 giờ)
                // thì mặc dù code ở trên Thread.CurrentThread.CurrentCulture.NumberFormat = new System.Globalization.CultureInfo("vi-VN") nhưng kiểu Ngày vẫn là kiểu ENGLISH, xảy ra lỗi invalid datetime format
                Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            }
        }

        /// <summary>
        /// Encodes the UTF-8 bytes of the text, e.g. "TT" gives "VFQ=". The output length is always
        /// a multiple of 4, which the midpoint insert and remove in the security helpers rely on. A
        /// null input ends up as the wrapped exception.
        /// </summary>
        public static string Base64Encode(string ps_String)
        {
            try
            {
                byte[] encbuff = new byte[ps_String.Length];
                encbuff = System.Text.Encoding.UTF8.GetBytes(ps_String);
                string returnValue = Convert.ToBase64String(encbuff);

                return returnValue;
            }
            catch (Exception ex)
            {
                throw new Exception("Error in Base64Encode: " + ex.Message);
            }
        }

        /// <summary>
        /// Reverses Base64Encode: Base64 to bytes, then UTF-8 to chars. Input that is not valid
        /// Base64 throws a FormatException, rethrown here with "Error in Base64Decode" in front.
        /// </summary>
        public static string Base64Decode(string ps_String)
        {
            try
            {
                System.Text.UTF8Encoding encoder = new System.Text.UTF8Encoding();
                System.Text.Decoder utf8Decode = encoder.GetDecoder();

                byte[] todecode_byte = Convert.FromBase64String(ps_String);
                int charCount = utf8Decode.GetCharCount(todecode_byte, 0, todecode_byte.Length);
                char[] decoded_char = new char[charCount];
                utf8Decode.GetChars(todecode_byte, 0, todecode_byte.Length, decoded_char, 0);
                string returnValue = new String(decoded_char);

                return returnValue;
            }
            catch (Exception ex)
            {
                throw new Exception("Error in Base64Decode: " + ex.Message);
            }
        }

        /// <summary>
        /// Puts one "A" before index p_Position, e.g. "VFQ=" at 2 gives "VFAQ=". The position must
        /// lie in 0..Length, or Substring throws.
        /// </summary>
        private static string StringInsert(string p_String, int p_Position)
        {
            return p_String.Substring(0, p_Position) + "A" + p_String.Substring(p_Position);
        }

        /// <summary>
        /// Drops the char at p_Position. After an insert at L/2 into an even-length string, the
        /// length is L+1, and (L+1)/2 equals L/2, so removing at the new midpoint hits the inserted
        /// "A".
        /// </summary>
        private static string StringRemove(string p_String, int p_Position)
        {
            return p_String.Substring(0, p_Position) + p_String.Substring(p_Position + 1);
        }

        /// <summary>
        /// Picks one input by the selector and turns it into a decimal. Every argument is unboxed
        /// or cast, so a boxed type that does not match exactly, such as a long selector or a
        /// decimal passed where an int is expected, throws and yields 0. Any failure gives 0 rather
        /// than stopping the caller.
        /// </summary>
        private static decimal ConvertStringToNumeric(object p_SelectConvert, object p_Date, object p_Xx, object p_Yyyy, decimal p_Decimal, object p_Long, decimal p_Int32)
        {
            decimal returnValue;

            try
            {
                switch ((int)p_SelectConvert)
                {
                    case 0:
                        // Year, Month and Day are joined with no zero padding, so month 3 and day
                        // 5 add only the two digits "3" and "5".
                        returnValue = (decimal)long.Parse(((DateTime)p_Date).Year.ToString() + ((DateTime)p_Date).Month.ToString() + ((DateTime)p_Date).Day.ToString());
                        break;
                    case 1:
                        returnValue = (decimal)long.Parse(p_Xx.ToString());
                        break;
                    case 2:
                        // Keeps the first 10 chars and the last 3. For "01234567891234" that is
                        // "0123456789" + "234". Text shorter than 10 chars, or a result too large
                        // for a long, throws and gives 0.
                        returnValue = (decimal)long.Parse(p_Yyyy.ToString().Substring(0, 10) + p_Yyyy.ToString().Substring(p_Yyyy.ToString().Length - 3));
                        break;
                    case 3:
                        returnValue = p_Decimal;
                        break;
                    case 4:
                        // Unboxes to decimal, so p_Long must hold a boxed decimal; the callers
                        // pass Tong_Tien here.
                        returnValue = (decimal)p_Long;
                        break;
                    case 5:
                        returnValue = p_Int32;
                        break;
                    default:
                        returnValue = 0;
                        break;
                }
            }
            catch
            {
                returnValue = 0;
            }

            return returnValue;
        }

        /// <summary>
        /// Applies two steps in turn: multiply when the operator text is "*", else add. The call
        /// sites pass EXPRESSION, SELECT1, VALUE and VALUE1 as p_Expression, p_Value, p_Select and
        /// p_Value1. For example, 202435 with "*", 2 then "+", 7 gives 404870 and then 404877.
        /// </summary>
        private static string ConvertNumericToString(decimal pd_ValueToConvert, object p_Expression, object p_Value, object p_Select, object p_Value1)
        {
            try
            {
                decimal lc_ValueToConvert = pd_ValueToConvert;

                // p_Value and p_Value1 must be boxed ints, or the cast throws and the method
                // returns an empty string.
                lc_ValueToConvert = p_Expression.ToString() == "*" ? lc_ValueToConvert * (int)p_Value : lc_ValueToConvert + (int)p_Value;
                lc_ValueToConvert = p_Select.ToString() == "*" ? lc_ValueToConvert * (int)p_Value1 : lc_ValueToConvert + (int)p_Value1;

                // decimal.ToString uses the current culture, so a value with a scale such as 12.50
                // becomes "12,50" under a comma-decimal culture. Builder and checker must
                // therefore share one culture.
                return lc_ValueToConvert.ToString();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Treats p_From and p_To as 1-based starts of two blocks of p_Length chars and swaps the
        /// blocks, keeping the text between them. "abcdefgh" with From 2, To 5, Length 2 gives
        /// "a"+"ef"+"d"+"bc"+"gh", that is "aefdbcgh". A second swap with the same values restores
        /// the text. If the blocks overlap or run past the end, Substring throws and the input is
        /// returned unchanged.
        /// </summary>
        private static string ConvertAlphaValue(string p_ValueToConvert, object p_Length, object p_From, object p_To)
        {
            string lc_Front;
            string lc_Last;
            string lc_Middle;
            string lc_Mid;
            string lc_Mest;
            try
            {
                lc_Front = p_ValueToConvert.Substring(0, (int)p_From - 1);
                lc_Last = p_ValueToConvert.Substring((int)p_To + (int)p_Length - 1);
                lc_Middle = p_ValueToConvert.Substring((int)p_From + (int)p_Length - 1, (int)p_To - (int)p_From - (int)p_Length);
                lc_Mid = p_ValueToConvert.Substring((int)p_From - 1, (int)p_Length);
                lc_Mest = p_ValueToConvert.Substring((int)p_To - 1, (int)p_Length);

                return lc_Front + lc_Mest + lc_Middle + lc_Mid + lc_Last;
            }
            catch
            {
                return p_ValueToConvert;
            }
        }

        /// <summary>
        /// Hàm trả về chuỗi dùng in seri hóa đơn.
        /// </summary>
        /// <param name="p_Ma_Tb"></param>
        /// <param name="p_Ngay_Ct"></param>
        /// <param name="p_So_Ct"></param>
        /// <param name="p_So_Seri"></param>
        /// <param name="p_Ms_Thue"></param>
        /// <param name="p_Tong_Tien"></param>
        /// <param name="p_Table"></param>
        /// <returns></returns>
        public static string GetSecurityPrintedChars(object p_Ma_Tb, object p_Ngay_Ct, object p_So_Ct, object p_So_Seri, object p_Ms_Thue, object p_Tong_Tien, DataTable p_Table)
        {
            // Sums TT_CHIET_KHAU over the rows. Each value must unbox as a decimal; a DBNull
            // throws here, and the exception is not caught in this method.
            decimal lc_TongTien = 0;
            decimal lc_Dong = p_Table.Rows.Count;
            foreach (DataRow dr in p_Table.Rows)
            {
                lc_TongTien += (decimal)dr["TT_CHIET_KHAU"];
            }

            // CT_MA_TB rows hold the per-row arithmetic rules and SDTB_SOURCE rows hold the block
            // swaps for this code value. Single quotes are doubled so the value stays inside the
            // SQL string literal.
            DataTable lc_dtSdtbTTHDon = NorvaVel.NorvaVel.SelectTable("SELECT * FROM [dbo].[CT_MA_TB] WHERE MA_TB = '" + p_Ma_Tb.ToString().Replace("'", "''") + "'");
            // Descending Id here; CheckSecurityPrintedChars reads the same rows in ascending Id.
            DataTable lc_dtSdtbSourse = NorvaVel.NorvaVel.SelectTable("SELECT * FROM [dbo].[SDTB_SOURCE] WHERE MA_TB = '" + p_Ma_Tb.ToString().Replace("'", "''") + "' ORDER BY Id DESC");
            string pc_TempValue = "TT";

            foreach (DataRow row in lc_dtSdtbTTHDon.Rows)
            {
                // SELECT chooses the source: date, So_Ct, Ms_Thue, the TT_CHIET_KHAU sum,
                // Tong_Tien, or the row count. The other columns set the two arithmetic steps, and
                // the resulting digits are appended one rule after another.
                pc_TempValue += ConvertNumericToString(ConvertStringToNumeric(row["SELECT"], p_Ngay_Ct, p_So_Ct, p_Ms_Thue, lc_TongTien, p_Tong_Tien, lc_Dong), row["EXPRESSION"], row["SELECT1"], row["VALUE"], row["VALUE1"]);
            }

            // The fields are joined with "A" and end with "A". The date uses the current culture's
            // short date pattern, and the checker reads it back with DateTime.Parse.
            pc_TempValue += "A" + ((DateTime)p_Ngay_Ct).ToShortDateString() + "A" + p_So_Ct.ToString() + "A" + p_So_Seri.ToString() + "A" + p_Ms_Thue.ToString() + "A" + p_Tong_Tien.ToString() + "A" + lc_TongTien.ToString() + "A" + lc_Dong.ToString() + "A";
            pc_TempValue = Base64Encode(pc_TempValue);
            // The "A" goes at the midpoint of the Base64 text, whose length is a multiple of 4;
            // the checker removes the char at that same index.
            pc_TempValue = StringInsert(pc_TempValue, (int)(pc_TempValue.Length / 2));
            foreach (DataRow dr in lc_dtSdtbSourse.Rows)
            {
                // The columns are passed in the order START_AT, END_AT, LENGTH, which
                // ConvertAlphaValue receives as p_Length, p_From and p_To.
                pc_TempValue = ConvertAlphaValue(pc_TempValue, dr["START_AT"], dr["END_AT"], dr["LENGTH"]);
            }

            // Final layout: the Base64 of the code value with an "A" at its midpoint, then a
            // separating "A", then the scrambled payload.
            return pc_TempValue = StringInsert(Base64Encode(p_Ma_Tb.ToString()), (int)(Base64Encode(p_Ma_Tb.ToString()).Length / 2)) + "A" + pc_TempValue;
        }

        /// <summary>
        /// Rebuilds the rule digits from the decoded fields and returns true only when they equal
        /// the digits stored in the string. The ref outputs are assigned one by one, so when
        /// parsing fails part way, the earlier ones may already be overwritten even though the
        /// result is false.
        /// </summary>
        public static bool CheckSecurityPrintedChars(string p_SecurityChars, ref string p_Ma_Tb, ref object p_Ngay_Ct, ref object p_So_Ct, ref object p_So_Seri, ref object p_Ms_Thue, ref decimal p_So_Luong, ref object p_Tong_Tien, ref decimal p_So_Dong)
        {
            bool lc_Result;
            try
            {
                // The first "A" in the string separates the code-value part from the payload; the
                // midpoint char is then removed before Base64 decoding.
                p_Ma_Tb = p_SecurityChars.Substring(0, p_SecurityChars.IndexOf("A"));
                p_Ma_Tb = Base64Decode(StringRemove(p_Ma_Tb, (int)(p_Ma_Tb.Length / 2)));

                DataTable lc_dtSdtbTTHDon = NorvaVel.NorvaVel.SelectTable("SELECT * FROM [dbo].[CT_MA_TB] WHERE MA_TB = '" + p_Ma_Tb.ToString().Replace("'", "''") + "'");
                DataTable lc_dtSdtbSourse = NorvaVel.NorvaVel.SelectTable("SELECT * FROM [dbo].[SDTB_SOURCE] WHERE MA_TB = '" + p_Ma_Tb.ToString().Replace("'", "''") + "' ORDER BY Id ASC");

                string pc_TempValue = p_SecurityChars.Substring(p_SecurityChars.IndexOf("A") + 1);
                // The midpoint removal comes before the block swaps here, while the builder
                // inserts before swapping.
                pc_TempValue = StringRemove(pc_TempValue, (int)(pc_TempValue.Length / 2));

                // Ascending Id, the reverse of the builder's descending walk, with the same
                // column-to-parameter order.
                foreach (DataRow dr in lc_dtSdtbSourse.Rows)
                {
                    pc_TempValue = ConvertAlphaValue(pc_TempValue, dr["START_AT"], dr["END_AT"], dr["LENGTH"]);
                }

                pc_TempValue = Base64Decode(pc_TempValue);

                // Takes the text from index 1 up to the first "A"; it is compared with the
                // recomputed digits at the end.
                string sdtb_SoCt = pc_TempValue.Substring(1, pc_TempValue.IndexOf("A") - 1);
                // The length minus 1 drops the final char, which is the trailing "A" the builder
                // writes after the row count.
                string s_SecurityChars = pc_TempValue.Substring(pc_TempValue.IndexOf("A") + 2, pc_TempValue.Substring(pc_TempValue.IndexOf("A") + 2).Length - 1);
                // Each field is read up to the next "A", and the text is then cut past that
                // separator. DateTime.Parse and Decimal.Parse use the current culture, so the
                // culture must match the one used when building.
                p_Ngay_Ct = DateTime.Parse(s_SecurityChars.Substring(0, s_SecurityChars.IndexOf("A")));
                s_SecurityChars = s_SecurityChars.Substring(s_SecurityChars.IndexOf("A") + 1);
                p_So_Ct = s_SecurityChars.Substring(0, s_SecurityChars.IndexOf("A"));
                s_SecurityChars = s_SecurityChars.Substring(s_SecurityChars.IndexOf("A") + 1);
                p_So_Seri = s_SecurityChars.Substring(0, s_SecurityChars.IndexOf("A"));
                s_SecurityChars = s_SecurityChars.Substring(s_SecurityChars.IndexOf("A") + 1);
                p_Ms_Thue = s_SecurityChars.Substring(0, s_SecurityChars.IndexOf("A"));
                s_SecurityChars = s_SecurityChars.Substring(s_SecurityChars.IndexOf("A") + 1);
                p_Tong_Tien = Decimal.Parse(s_SecurityChars.Substring(0, s_SecurityChars.IndexOf("A")));
                s_SecurityChars = s_SecurityChars.Substring(s_SecurityChars.IndexOf("A") + 1);
                // The sixth field is the TT_CHIET_KHAU sum written by the builder; it comes back
                // in p_So_Luong.
                p_So_Luong = Decimal.Parse(s_SecurityChars.Substring(0, s_SecurityChars.IndexOf("A")));
                // The row count is the last field and takes the rest of the text.
                p_So_Dong = Decimal.Parse(s_SecurityChars.Substring(s_SecurityChars.IndexOf("A") + 1));

                s_SecurityChars = string.Empty;
                foreach (DataRow row in lc_dtSdtbTTHDon.Rows)
                {
                    // The same arguments as in the builder, except that So_Ct and Ms_Thue are now
                    // strings and Tong_Tien a boxed decimal, so each rule must give the same
                    // digits for these types.
                    s_SecurityChars += ConvertNumericToString(ConvertStringToNumeric(row["SELECT"], p_Ngay_Ct, p_So_Ct, p_Ms_Thue, p_So_Luong, p_Tong_Tien, p_So_Dong), row["EXPRESSION"], row["SELECT1"], row["VALUE"], row["VALUE1"]);
                }

                // Ordinal string equality; any difference in even one digit gives false.
                lc_Result = s_SecurityChars == sdtb_SoCt;
            }
            catch
            {
                // Any exception from the database, Base64, Substring or parsing counts as a failed
                // check.
                lc_Result = false;
            }

            return lc_Result;
        }

        /// <summary>
        /// Parses under the current culture and prints again. With a comma-decimal culture and
        /// pb_ReturnNumber true, "1.234,5" becomes "1234,5", because decimal.ToString adds no group
        /// separators. Text that cannot be parsed gives an empty string.
        /// </summary>
        public static string GetFormattedStringFromText(bool pb_ReturnNumber, string ps_TextString)
        {
            if (string.IsNullOrEmpty(ps_TextString))
            {
                return string.Empty;
            }

            string lc_ReturnStr;

            try
            {
                lc_ReturnStr = pb_ReturnNumber ? decimal.Parse(ps_TextString).ToString() : DateTime.Parse(ps_TextString).ToShortDateString();
            }
            catch
            {
                lc_ReturnStr = string.Empty;
            }

            return lc_ReturnStr;
        }

        /// <summary>
        /// Returns a new jagged array one row longer. Each old row is copied to the new row's
        /// width, cut short or padded with null; a 3-item row becomes 2 items when aNewRow has 2.
        /// aNewRow itself is stored as the last row, not copied, and a null source row throws.
        /// </summary>
        public static object[][] InsertArray(object[][] aSource, object[] aNewRow)
        {
            object[][] lc_ReturnArray = new object[aSource.GetLength(0) + 1][];
            int li_Cycles;
            object[] lc_ReturnRow;
            for (li_Cycles = 0; li_Cycles < aSource.GetLength(0); li_Cycles++)
            {
                lc_ReturnRow = new object[aNewRow.GetLength(0)];
                for (int li_Count = 0; li_Count < aNewRow.GetLength(0); li_Count++)
                {
                    lc_ReturnRow[li_Count] = aSource[li_Cycles].GetLength(0) > li_Count ? aSource[li_Cycles][li_Count] : null;
                }
                lc_ReturnArray[li_Cycles] = lc_ReturnRow;
            }

            int li_NewIndex = aSource.GetLength(0);
            lc_ReturnArray[li_NewIndex] = aNewRow;

            return lc_ReturnArray;
        }

        /// <summary>
        /// Changes the report in place and returns the same object. Text in data bands that is
        /// Wysiwyg, or looks like RTF (it starts with "{", ends with "}" and has bold, italic or
        /// underline control words), is set to Standard quality and gets a hidden clone. Start and
        /// end primitives are snapped to the band's top and bottom edges.
        /// </summary>
        public static StiReport ReportRepairer(StiReport m_Report)
        {
            StiText lc_StiTextClone;
            var lc_HashTable = new Hashtable();
            var lc_HashTable2 = new Hashtable();

            foreach (StiPage lc_Page in m_Report.Pages)
            {
                foreach (var lc_Pagev in lc_Page.Components)
                {
                    if (lc_Pagev is StiDataBand)
                    {
                        // The band's components are not changed inside these loops; changes are
                        // collected in the hashtables and applied after the walk, so the
                        // collection being read does not change under the loop.
                        int lc_TextCount = (lc_Pagev as StiDataBand).Components.Count;
                        for (int li_Count = 0; li_Count < lc_TextCount; li_Count++)
                        {
                            var lc_Text = (lc_Pagev as StiDataBand).Components[li_Count];
                            if (lc_Text is StiText && !string.IsNullOrEmpty(((lc_Text as StiText).Text).ToString()))
                            {
                                // Chuyển đổi dạng text rtf chung thì bị lỗi mất xuống dòng trong báo cáo tối ưu xếp tầng phần thuế.
                                // Chuyển lại thành nối tiếp đúng format nhưng bị mất văn bản trong word và excel
                                if ((lc_Text as StiText).TextQuality == StiTextQuality.Wysiwyg ||
                                    ((lc_Text as StiText).Width > 2 && ((lc_Text as StiText).Text).ToString().Substring(0, 1) == "{" &&
                                     ((lc_Text as StiText).Text).ToString().Substring(((lc_Text as StiText).Text).ToString().Length - 1, 1) == "}" &&
                                     (((lc_Text as StiText).Text).ToString().Contains("\\b") ||
                                      ((lc_Text as StiText).Text).ToString().Contains("\\i") ||
                                      ((lc_Text as StiText).Text).ToString().Contains("\\ul") ||
                                      ((lc_Text as StiText).Text).ToString().Contains("\\b0") ||
                                      ((lc_Text as StiText).Text).ToString().Contains("\\i0") ||
                                      ((lc_Text as StiText).Text).ToString().Contains("\\ulnone"))))
                                {
                                    (lc_Text as StiText).TextQuality = StiTextQuality.Standard;
                                    // The clone is taken after TextQuality is set, so it inherits
                                    // Standard quality.
                                    lc_StiTextClone = (lc_Text as StiText).Clone() as StiText;
                                    // A GUID with its hyphens stripped gives the clone a name
                                    // distinct from the original's.
                                    lc_StiTextClone.Name = Guid.NewGuid().ToString().Replace("-", string.Empty);
                                    lc_StiTextClone.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
                                    lc_StiTextClone.Border.Style = Stimulsoft.Base.Drawing.StiPenStyle.None;
                                    // Widens the left margin by EZInstance.TextboxWidthTruncate
                                    // and zeroes the top and bottom margins; the transparent
                                    // brush, missing border and transparent condition colors make
                                    // the clone's text invisible.
                                    lc_StiTextClone.Margins = new StiMargins(EZInstance.TextboxWidthTruncate + lc_StiTextClone.Margins.Left, lc_StiTextClone.Margins.Right, 0, 0);
                                    if (lc_StiTextClone.Conditions.Count > 0)
                                    {
                                        foreach (StiCondition lc_Condition in lc_StiTextClone.Conditions)
                                        {
                                            lc_Condition.TextColor = Color.Transparent;
                                        }
                                    }
                                    // Each component is visited once, so Hashtable.Add never sees
                                    // a duplicate key here.
                                    lc_HashTable.Add(lc_StiTextClone, lc_Pagev);
                                    lc_HashTable2.Add(lc_Text, lc_Pagev);
                                }
                            }
                            else if (lc_Text is StiStartPointPrimitive && (lc_Text as StiStartPointPrimitive).Top != 0)
                            {
                                (lc_Text as StiStartPointPrimitive).Top = 0;
                            }
                            else if (lc_Text is StiEndPointPrimitive && (lc_Text as StiEndPointPrimitive).Top != (lc_Pagev as StiDataBand).Height)
                            {
                                (lc_Text as StiEndPointPrimitive).Top = (lc_Pagev as StiDataBand).Height;
                            }
                        }
                    }
                }
            }

            // The originals are removed first, then the clones are added, then the originals are
            // added back, so in each band the originals come after their clones. Hashtable
            // enumeration order is unspecified, so clones of one band may be added in any order.
            foreach (DictionaryEntry lc_Line in lc_HashTable2)
            {
                (lc_Line.Value as StiDataBand).Components.Remove(lc_Line.Key as StiText);
            }

            foreach (DictionaryEntry lc_Line in lc_HashTable)
            {
                (lc_Line.Value as StiDataBand).Components.Add(lc_Line.Key as StiText);
            }

            foreach (DictionaryEntry lc_Line in lc_HashTable2)
            {
                (lc_Line.Value as StiDataBand).Components.Add(lc_Line.Key as StiText);
            }

            return m_Report;
        }

        /// <summary>
        /// Pairs a data field name with the text box that shows its value, with designer attributes
        /// for the property grid.
        /// </summary>
        public class DynamicFieldDisplaysClass
        {
            private string _FieldName = string.Empty;
            private TextBoxBase _Textbox;

            public DynamicFieldDisplaysClass()
            {
            }

            public DynamicFieldDisplaysClass(string m_FieldName, TextBoxBase m_Textbox)
            {
                DynamicFieldName = m_FieldName;
                DynamicTextbox = m_Textbox;
            }

            [Browsable(true)]
            [DefaultValue("")]
            [Category("Dynamic field displays")]
            [Description("The fieldname to get data.")]
            public string DynamicFieldName
            {
                get { return _FieldName; }
                set { _FieldName = value; }
            }

            [Browsable(true)]
            [DefaultValue(null)]
            [Category("Dynamic field displays")]
            [Description("The textbox to display value from fieldname.")]
            public TextBoxBase DynamicTextbox
            {
                get { return _Textbox; }
                set { _Textbox = value; }
            }
        }

        /// <summary>
        /// Typed wrapper over CollectionBase. The indexer casts, so an item of another type stored
        /// in the list throws InvalidCastException on read, and Add returns the new item's index.
        /// </summary>
        public class DynamicFieldDisplays : CollectionBase
        {
            /// <summary>
            /// Khởi tạo.
            /// </summary>
            public DynamicFieldDisplays()
            {
            }

            public DynamicFieldDisplaysClass this[int m_Index]
            {
                get { return (DynamicFieldDisplaysClass)List[m_Index]; }
                set { List[m_Index] = value; }
            }

            public int Add(DynamicFieldDisplaysClass m_Item)
            {
                return List.Add(m_Item);
            }

            public void Insert(int m_Index, DynamicFieldDisplaysClass m_Item)
            {
                List.Insert(m_Index, m_Item);
            }
        }

        /// <summary>
        /// Pairs an interface language with the field name to read for it; the field name starts as
        /// "Dien_Giai".
        /// </summary>
        public class InterfaceLanguageField
        {
            private EZInstance.InterfaceLanguageEnum _InterfaceLanguage;
            private string _FieldNameLanguage = "Dien_Giai";

            public InterfaceLanguageField()
            {
            }

            public InterfaceLanguageField(EZInstance.InterfaceLanguageEnum m_InterfaceLanguage, string m_FieldNameLanguage)
            {
                InterfaceLanguage = m_InterfaceLanguage;
                FieldNameLanguage = m_FieldNameLanguage;
            }

            /// <summary>
            /// DefaultValue only guides designer serialization and reset; the field itself starts
            /// at the enum's zero value.
            /// </summary>
            [DefaultValue(EZInstance.InterfaceLanguageEnum.English)]
            public EZInstance.InterfaceLanguageEnum InterfaceLanguage
            {
                get { return _InterfaceLanguage; }
                set { _InterfaceLanguage = value; }
            }

            [DefaultValue("Dien_Giai")]
            public string FieldNameLanguage
            {
                get { return _FieldNameLanguage; }
                set { _FieldNameLanguage = value; }
            }
        }

        /// <summary>
        /// Typed CollectionBase wrapper for InterfaceLanguageField items, with the same
        /// cast-on-read indexer.
        /// </summary>
        public class InterfaceLanguageFields : CollectionBase
        {
            public InterfaceLanguageFields()
            {
            }

            public InterfaceLanguageField this[int m_Index]
            {
                get { return (InterfaceLanguageField)List[m_Index]; }
                set { List[m_Index] = value; }
            }

            public int Add(InterfaceLanguageField m_Item)
            {
                return List.Add(m_Item);
            }

            public void Insert(int m_Index, InterfaceLanguageField m_Item)
            {
                List.Insert(m_Index, m_Item);
            }
        }

        /// <summary>
        /// Row style for a grid: a condition string, which starts as "False", with font color, back
        /// color and font. Every instance creates its own bold underlined Font from
        /// EZInstance.FontName and EZInstance.FontSize, even when a constructor then replaces it.
        /// </summary>
        public class DynamicFontColorClass
        {
            private string _DynamicFontColorCondition = "False";
            private Color _DynamicFontColor = Color.Black;
            private Color _DynamicBackColor = Color.White;
            private Font _DynamicFontStyle = new Font(EZInstance.FontName,
                                                      EZInstance.FontSize,
                                                      FontStyle.Bold | FontStyle.Underline);

            public DynamicFontColorClass()
            {
            }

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

            [Browsable(true)]
            [DefaultValue(null)]
            [Category("Dynamic DataGridViewRow Style")]
            [Description("The condition to set font for DataGridViewRow.")]
            public string DynamicFontColorCondition
            {
                get { return _DynamicFontColorCondition; }
                set { _DynamicFontColorCondition = value; }
            }

            [Browsable(true)]
            [DefaultValue(null)]
            [Category("Dynamic DataGridViewRow Style")]
            [Description("The font color applied to DataGridViewRow that answer to the condition.")]
            public Color DynamicFontColor
            {
                get { return _DynamicFontColor; }
                set { _DynamicFontColor = value; }
            }

            [Browsable(true)]
            [DefaultValue(null)]
            [Category("Dynamic DataGridViewRow Style")]
            [Description("The back color applied to DataGridViewRow that answer to the condition.")]
            public Color DynamicBackColor
            {
                get { return _DynamicBackColor; }
                set { _DynamicBackColor = value; }
            }

            [Browsable(true)]
            [DefaultValue(null)]
            [Category("Dynamic DataGridViewRow Style")]
            [Description("The font style applied to DataGridViewRow that answer to the condition.")]
            public Font DynamicFontStyle
            {
                get { return _DynamicFontStyle; }
                set { _DynamicFontStyle = value; }
            }
        }

        /// <summary>
        /// Typed CollectionBase wrapper for DynamicFontColorClass items.
        /// </summary>
        public class DynamicFontColors : CollectionBase
        {
            public DynamicFontColors()
            {
            }

            public DynamicFontColorClass this[int m_Index]
            {
                get { return (DynamicFontColorClass)List[m_Index]; }
                set { List[m_Index] = value; }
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
        /// Lists SQL Server instances through ODBC's SQLBrowseConnect, called through P/Invoke.
        /// </summary>
        public class SqlLocator
        {
            #region Native methods

            [DllImport("odbc32.dll")]
            private static extern short SQLAllocHandle(short HandleType, IntPtr InputHandle, out IntPtr OutputHandle);

            [DllImport("odbc32.dll")]
            private static extern short SQLSetEnvAttr(IntPtr EnvironmentHandle, int Attribute, IntPtr Value, int StringLength);

            [DllImport("odbc32.dll")]
            private static extern short SQLFreeHandle(short HandleType, IntPtr Handle);

            [DllImport("odbc32.dll", CharSet = CharSet.Ansi)]
            private static extern short SQLBrowseConnect(
            IntPtr connectionHandle,
            StringBuilder inConnectionString,
            short inStringLength,
            StringBuilder outConnectionString,
            short bufferLength,
            out short stringLengthNeeded);

            #endregion Native methods

            /// <summary>
            /// The private constructor keeps the class from being created; only the static
            /// GetServers is used.
            /// </summary>
            private SqlLocator() { }

            /// <summary>
            /// Returns null when nothing is found or any step fails. Otherwise it returns the names
            /// split on commas, e.g. a reply holding "{SRV1,SRV2}" gives "SRV1" and "SRV2".
            /// </summary>
            public static string[] GetServers()
            {
                string[] returnValue = null;
                string servers = string.Empty;

                IntPtr pEnvironmentHandle = IntPtr.Zero;
                IntPtr pConnectionHandle = IntPtr.Zero;

                StringBuilder inConnectionString = new StringBuilder("DRIVER=SQL Server");
                StringBuilder outConnectionString = new StringBuilder(1024);

                short inStringLength = (short)inConnectionString.Length;
                short stringLengthNeeded = 0;

                try
                {
                    // allocate a handle for the environment.
                    if ((SQLAllocHandle(1, pEnvironmentHandle, out pEnvironmentHandle)) == 0)
                    {
                        // set the ODBC version environment attribute.
                        if (SQLSetEnvAttr(pEnvironmentHandle, 200, (IntPtr)3, 0) == 0)
                        {
                            // allocate a handle for the connection.
                            if (SQLAllocHandle(2, pEnvironmentHandle, out pConnectionHandle) == 0)
                            {
                                // call the native method
                                if ((99 == SQLBrowseConnect(pConnectionHandle, inConnectionString, inStringLength, outConnectionString, 1024, out stringLengthNeeded)))
                                {
                                    // make sure there aren't more values than the result buffer can hold
                                    if (1024 < stringLengthNeeded)
                                    {
                                        // The first call reported more than 1024 chars needed, so
                                        // the buffer grows and the browse runs once more; the
                                        // thrown exception is caught below and leaves servers
                                        // empty.
                                        outConnectionString.Capacity = stringLengthNeeded;
                                        if (99 != SQLBrowseConnect(pConnectionHandle, inConnectionString, inStringLength, outConnectionString, stringLengthNeeded, out stringLengthNeeded))
                                        {
                                            throw new System.ApplicationException("Server not found");
                                        }
                                    }

                                    servers = outConnectionString.ToString();
                                    // The text between the first "{" and the first "}" is taken as
                                    // the list; without both braces in that order the result is
                                    // empty.
                                    int positionOfServer = servers.IndexOf("{") + 1;
                                    int length = servers.IndexOf("}") - positionOfServer;

                                    if (positionOfServer > 0 && length > 0)
                                    {
                                        servers = servers.Substring(positionOfServer, length);
                                    }
                                    else
                                    {
                                        servers = string.Empty;
                                    }

                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    servers = string.Empty;
                }
                finally
                {
                    // The connection handle is freed before the environment handle it was
                    // allocated from; zero handles were never allocated and are skipped.
                    if (pConnectionHandle != IntPtr.Zero)
                        SQLFreeHandle(2, pConnectionHandle);

                    if (pEnvironmentHandle != IntPtr.Zero)
                        SQLFreeHandle(1, pEnvironmentHandle);
                }

                if (servers.Length > 0)
                {
                    returnValue = servers.Split(",".ToCharArray());
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Hàm chuyển đổi ký tự trong chuỗi dùng cho báo cáo HTKK
        /// </summary>
        /// <param name="po_Value">Giá trị cần chuyển đổi</param>
        /// <returns>Chuỗi đã chuyển đổi</returns>
        public static string ConvertHTKKTString(object po_Value)
        {
            // Swaps each ô and Ô for ố and Ố, and each ê and Ê for ế and Ế; every other char is
            // kept. A null value throws on ToString.
            return po_Value.ToString()
                    .Replace('ô', 'ố').Replace('Ô', 'Ố')
                    .Replace('ê', 'ế').Replace('Ê', 'Ế');
        }

        /// <summary>
        /// Hàm định dạng số trong báo cáo HTKK
        /// </summary>
        /// <param name="po_Value">Giá trị cần chuyển đổi</param>
        /// <returns>Chuỗi đã định dạng</returns>
        public static string ConvertHTKKTNumber(object po_Value)
        {
            // Uses EZInstance.LCAmountDecimals as the number of decimals.
            return ConvertHTKKTNumber(po_Value, EZInstance.LCAmountDecimals);
        }

        /// <summary>
        /// Hàm định dạng số trong báo cáo HTKK
        /// </summary>
        /// <param name="po_Value">Giá trị cần chuyển đổi</param>
        /// <returns>Chuỗi đã định dạng</returns>
        public static string ConvertHTKKTNumber(object po_Value, int decimals)
        {
            // A DBNull value is formatted as zero. A null value throws at GetType, and types other
            // than int and decimal throw on the decimal cast.
            if (po_Value == DBNull.Value)
                po_Value = 0m;

            // The group separator is removed before the decimal separator becomes ".", and the
            // order matters. With "." grouping and "," decimals, 1234567.5 at 2 decimals goes
            // "1.234.567,50", then "1234567,50", then "1234567.50"; the other order would first
            // make the decimal a "." and then strip it.
            if (po_Value.GetType() == typeof(System.Int32))
                return ((int)po_Value).ToString("N" + decimals.ToString())
                        .Trim().Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator, "")
                        .Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, ".");
            else
                return ((decimal)po_Value).ToString("N" + decimals.ToString())
                        .Trim().Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator, "")
                        .Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, ".");
        }

        /// <summary>
        /// Hàm định dạng mã số thuế trong báo cáo HTKK
        /// </summary>
        /// <param name="taxCode">Mã số thuế cần chuyển đổi</param>
        /// <returns>Chuỗi đã định dạng</returns>
        public static string ConvertHTKKTTaxcode(string taxCode)
        {
            // Puts a hyphen after the tenth char of a longer code, so "0123456789001" becomes
            // "0123456789-001". Codes of 10 chars or fewer, or codes that already have a hyphen,
            // are returned unchanged.
            if (string.IsNullOrEmpty(taxCode) || taxCode.Length <= 10 || taxCode.Contains("-"))
                return taxCode;
            else
                return taxCode.Substring(0, 10) + "-" + taxCode.Substring(10, taxCode.Length - 10);
        }

        /// <summary>
        /// Builds an enveloped signature over the node named by uri, signs it with the
        /// certificate's private key and appends it under the first child of the root element.
        /// Returns the same, changed document, or null on any exception, such as a certificate
        /// without a private key or a root with no child.
        /// </summary>
        public static XmlDocument SignXml(XmlDocument document, string uri, string id, X509Certificate2 cert)
        {
            document.PreserveWhitespace = false;
            try
            {
                SignedXml signedXml = new SignedXml(document);

                // The signing key, private key
                // we need this key for signing the file, it is not required
                // to validate the signature.
                // Signing the requires the private key
                signedXml.SigningKey = cert.PrivateKey;

                // create a reference to the resource
                Reference reference = new Reference();

                // the URI of the resource
                reference.Uri = uri;

                // a list of required transform 
                XmlDsigEnvelopedSignatureTransform signature = new XmlDsigEnvelopedSignatureTransform(true);
                // The enveloped transform leaves the Signature element out of the digest, which is
                // needed because the signature is placed inside the signed content; true keeps
                // comments in.
                reference.AddTransform(signature);

                // Add a c14n transform
                XmlDsigC14NTransform c14nTransform = new XmlDsigC14NTransform();
                reference.AddTransform(c14nTransform);

                KeyInfo keyInfo = new KeyInfo();
                KeyInfoX509Data x509Data = new KeyInfoX509Data(cert);
                RSACryptoServiceProvider rsaKey = (RSACryptoServiceProvider)cert.PublicKey.Key;
                RSAKeyValue rsaKeyValue = new RSAKeyValue(rsaKey);
                // Only the certificate goes into KeyInfo; VerifyXmlFile reads the certificate from
                // there to check the signature.
                keyInfo.AddClause(x509Data);
                signedXml.KeyInfo = keyInfo;

                // load the reference into SignedXml object
                signedXml.AddReference(reference);

                // calculate the xml signature
                signedXml.ComputeSignature();

                // took the signature elment
                // then append into the root element
                XmlElement xmlSign = signedXml.GetXml();
                // The id attribute is added after ComputeSignature; it sits outside SignedInfo, so
                // it does not change the signature value.
                if (!string.IsNullOrEmpty(id))
                {
                    XmlAttribute attrib;

                    // set the  attribute
                    attrib = document.CreateAttribute("id");
                    attrib.Value = id;

                    // then add it to the root element
                    xmlSign.Attributes.Append(attrib);
                }

                document.DocumentElement.FirstChild.AppendChild(document.ImportNode(xmlSign, true));

                return document;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same signing as the XmlDocument overload, but the Signature element is added as the last
        /// child of the element's parent, a sibling of the element. Returns the owning document, or
        /// null on failure, including an element with no parent.
        /// </summary>
        public static XmlDocument SignXml(XmlElement document, string uri, string id, X509Certificate2 cert)
        {
            try
            {
                SignedXml signedXml = new SignedXml(document);

                // The signing key, private key
                // we need this key for signing the file, it is not required
                // to validate the signature.
                // Signing the requires the private key
                signedXml.SigningKey = cert.PrivateKey;

                // create a reference to the resource
                Reference reference = new Reference();

                // the URI of the resource
                reference.Uri = uri;

                // a list of required transform 
                XmlDsigEnvelopedSignatureTransform signature = new XmlDsigEnvelopedSignatureTransform(true);
                reference.AddTransform(signature);

                // Add a c14n transform
                XmlDsigC14NTransform c14nTransform = new XmlDsigC14NTransform();
                reference.AddTransform(c14nTransform);

                KeyInfo keyInfo = new KeyInfo();
                KeyInfoX509Data x509Data = new KeyInfoX509Data(cert);
                RSACryptoServiceProvider rsaKey = (RSACryptoServiceProvider)cert.PublicKey.Key;
                RSAKeyValue rsaKeyValue = new RSAKeyValue(rsaKey);
                keyInfo.AddClause(x509Data);
                signedXml.KeyInfo = keyInfo;

                // load the reference into SignedXml object
                signedXml.AddReference(reference);

                // calculate the xml signature
                signedXml.ComputeSignature();

                // took the signature elment
                // then append into the root element
                XmlElement xmlSign = signedXml.GetXml();
                if (!string.IsNullOrEmpty(id))
                {
                    XmlAttribute attrib;

                    // set the  attribute
                    attrib = document.OwnerDocument.CreateAttribute("id");
                    attrib.Value = id;

                    // then add it to the root element
                    xmlSign.Attributes.Append(attrib);
                }

                document.ParentNode.AppendChild(document.OwnerDocument.ImportNode(xmlSign, true));

                return document.OwnerDocument;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Checks the first Signature element found anywhere in the document against the first
        /// certificate in its KeyInfo. With false as the second argument the certificate chain is
        /// validated too, not only the signature. Returns false when no certificate is present;
        /// when there is no Signature element, LoadXml throws and the exception is not caught.
        /// </summary>
        public static bool VerifyXmlFile(XmlDocument xmlDocument)
        {
            xmlDocument.PreserveWhitespace = true;

            // Create a new SignedXml object.
            SignedXml signedXml = new SignedXml(xmlDocument);

            //Load the signature node.
            XmlNodeList xmlNodeList = xmlDocument.GetElementsByTagName("Signature");
            signedXml.LoadXml((XmlElement)xmlNodeList[0]);

            // Check the signature against the embedded certificate, validating the certificate as well, and return the result.
            foreach (KeyInfoClause clause in signedXml.KeyInfo)
            {
                KeyInfoX509Data x509Data = clause as KeyInfoX509Data;
                if (x509Data != null && x509Data.Certificates != null && x509Data.Certificates.Count > 0)
                {
                    return signedXml.CheckSignature((X509Certificate2)x509Data.Certificates[0], false);
                }
            }

            return false;
        }

        /// <summary>
        /// URL and file are joined directly, so URL must end with its own separator. The whole body
        /// is buffered in memory and then written to targetFolder under the file name, replacing
        /// any existing file. Any failure gives false.
        /// </summary>
        public static bool downloadFromWeb(string URL, string file, string targetFolder)
        {
            try
            {
                byte[] buf = new byte[0];

                WebRequest objRequest = System.Net.WebRequest.Create(URL + file);
                WebResponse objResponse = objRequest.GetResponse();

                Stream str = objResponse.GetResponseStream();

                byte[] abuff = new byte[1024];
                long contentLength = objResponse.ContentLength;
                MemoryStream outStream = new MemoryStream();

                int l;
                // Reads in 1024-byte chunks until Read returns 0, whatever length the server
                // reports.
                do
                {
                    l = str.Read(abuff, 0, abuff.Length);
                    if (l == 0)
                        break;
                    outStream.Write(abuff, 0, l);
                }
                while (true);

                buf = outStream.ToArray();

                str.Close();
                outStream.Close();

                FileStream file1 = new FileStream(Path.Combine(targetFolder, file), System.IO.FileMode.Create);
                file1.Write(buf, 0, buf.Length);
                file1.Close();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Downloads the service's WSDL, generates a SOAP client proxy, compiles it in memory on
        /// every call, creates serviceName by reflection and invokes methodName with args. Import
        /// warnings, compile errors and any exception all give null.
        /// </summary>
        public static object CallWebService(string webServiceAsmxUrl, string serviceName, string methodName, object[] args)
        {
            try
            {
                //download mới
                WebClient client = new WebClient();
                Stream stream = client.OpenRead(webServiceAsmxUrl + "?wsdl");
                ServiceDescription description = ServiceDescription.Read(stream);

                //cau hinh
                ServiceDescriptionImporter importer = new ServiceDescriptionImporter();
                importer.ProtocolName = "Soap";
                importer.AddServiceDescription(description, null, null);
                importer.Style = ServiceDescriptionImportStyle.Client;
                importer.CodeGenerationOptions = System.Xml.Serialization.CodeGenerationOptions.GenerateProperties;
                // Generate a proxy client. 
                // Khoi tao cac name space
                CodeNamespace nameSpace = new CodeNamespace();
                CodeCompileUnit compileUnit = new CodeCompileUnit();
                compileUnit.Namespaces.Add(nameSpace);

                // bien dich
                ServiceDescriptionImportWarnings warning = importer.Import(nameSpace, compileUnit);
                // Only an import with no warnings goes on to compile; otherwise control reaches
                // the final return null.
                if (warning == 0)
                {
                    CodeDomProvider provider1 = CodeDomProvider.CreateProvider("CSharp");
                    //bien dich file
                    CompilerParameters parameters = new CompilerParameters(new string[] { "System.Xml.dll", "System.Web.Services.dll", "System.dll", "System.Data.dll", "System.Drawing.dll" });
                    CompilerResults results = provider1.CompileAssemblyFromDom(parameters, new CodeCompileUnit[] 
                                                                                            { compileUnit });

                    //neu van de bien dich
                    if (results.Errors.Count > 0)
                    {
                        // This exception is caught by the method's own catch, so the caller sees
                        // null.
                        throw new System.Exception("Validate bien dich");
                    }

                    // goi den webservice
                    object wsvcClass = results.CompiledAssembly.CreateInstance(serviceName);
                    // GetMethod throws when several overloads share the name, and a missing method
                    // leaves mi null; either way the catch returns null.
                    MethodInfo mi = wsvcClass.GetType().GetMethod(methodName);
                    object ret = mi.Invoke(wsvcClass, args);
                    return ret;
                }
            }
            catch
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// POSTs the UTF-8 body with the given headers and returns the response text. On any
        /// failure it returns the exception's message instead, so the caller gets either the body
        /// or error text with no way to tell them apart from the type.
        /// </summary>
        public static string CallWebService(string Url, Dictionary<string, string> Headers, string Body)
        {
            // The callback goes onto the process-wide ServicePointManager, so it affects every
            // HTTPS request in the process, not only this one.
            ServicePointManager.ServerCertificateValidationCallback += ValidateRemoteCertificate;

            //Create encoding
            UTF8Encoding encoding = new UTF8Encoding();

            string responeString = string.Empty;
            try
            {
                //Convert first parameter to Byte[]
                Byte[] loginParamsAsBytes = encoding.GetBytes(Body);
                //Create webrequest
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
                request.Method = "POST";
                if (Headers != null && Headers.Count > 0)
                {
                    foreach (var header in Headers)
                    {
                        // Accept and Content-Type are restricted headers that Headers.Add rejects
                        // on HttpWebRequest, so they must be set through these properties.
                        if (header.Key == "Accept")
                        {
                            request.Accept = header.Value;
                        }
                        else if (header.Key == "Content-Type")
                        {
                            request.ContentType = header.Value;
                        }
                        else
                        {
                            request.Headers.Add(header.Key, header.Value);
                        }
                    }
                }
                // The timeout is in milliseconds, so 500000 is 500 seconds.
                request.Timeout = 500000;
                //The size of the parameter data
                request.ContentLength = loginParamsAsBytes.Length;
                //Get data
                Stream requestStream = request.GetRequestStream();
                requestStream.Write(loginParamsAsBytes, 0, loginParamsAsBytes.Length);
                requestStream.Close();
                //Read server's response
                HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse();
                //Create Encoding use when read server's response
                Encoding responseEncoding = Encoding.GetEncoding("utf-8");
                //Create Stream use to read
                StreamReader responseStreamReader = new StreamReader(httpWebResponse.GetResponseStream(), responseEncoding);
                //Read Response As String
                responeString = responseStreamReader.ReadToEnd();
                //Close Stream
                responseStreamReader.Close();
                // Close connection
                httpWebResponse.Close();
                // Removes the exact text {"d":null}, so a response of only that text becomes an
                // empty string.
                responeString = responeString.Replace("{\"d\":null}", string.Empty);
                return responeString;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Same WSDL, proxy and reflection flow as the first overload, but nothing is caught:
        /// download, compile and invoke errors reach the caller. Import warnings come back as an
        /// "Error serverice" string in place of a result. A non-empty userName adds network
        /// credentials, and a null userName throws.
        /// </summary>
        public static object CallWebService(string webServiceAsmxUrl, string userName, string password, string serviceName, string methodName, object[] args)
        {
            //download 
            WebClient client = new WebClient();
            if (userName.Length > 0)
            {
                client.Credentials = new NetworkCredential(userName, password);
            }
            Stream stream = client.OpenRead(webServiceAsmxUrl + "?wsdl");
            ServiceDescription description = ServiceDescription.Read(stream);

            //cau hinh
            ServiceDescriptionImporter importer = new ServiceDescriptionImporter();
            importer.ProtocolName = "Soap";
            importer.AddServiceDescription(description, null, null);
            importer.Style = ServiceDescriptionImportStyle.Client;
            importer.CodeGenerationOptions = System.Xml.Serialization.CodeGenerationOptions.GenerateProperties;
            // Generate a proxy client. 
            // Khoi tao cac name space
            CodeNamespace nameSpace = new CodeNamespace();
            CodeCompileUnit compileUnit = new CodeCompileUnit();
            compileUnit.Namespaces.Add(nameSpace);

            // bien dich
            ServiceDescriptionImportWarnings warning = importer.Import(nameSpace, compileUnit);
            if (warning != 0)
            {
                return "Error serverice: " + warning;
            }
            CodeDomProvider provider1 = CodeDomProvider.CreateProvider("CSharp");
            //bien dich file
            CompilerParameters parameters = new CompilerParameters(new string[] { "System.Xml.dll", "System.Web.Services.dll", "System.dll", "System.Data.dll", "System.Drawing.dll" });
            CompilerResults results = provider1.CompileAssemblyFromDom(parameters, new CodeCompileUnit[] { compileUnit });

            //neu van de bien dich
            if (results.Errors.Count > 0)
            {
                throw new Exception("Validate bien dich");
            }

            // goi den webservice
            object wsvcClass = results.CompiledAssembly.CreateInstance(serviceName);
            MethodInfo mi = wsvcClass.GetType().GetMethod(methodName);
            object ret = mi.Invoke(wsvcClass, args);
            return ret;
        }

        /// <summary>
        /// Accepts a server certificate only when there are no SSL policy errors.
        /// </summary>
        private static bool ValidateRemoteCertificate(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors error)
        {
            return error == SslPolicyErrors.None;
        }

        /// <summary>
        /// Compresses the bytes to GZip format. leaveOpen is true because the GZip trailer is
        /// written only when the GZipStream is disposed, and the MemoryStream must still be usable
        /// after that for ToArray.
        /// </summary>
        public static byte[] ZipStream(byte[] fileData)
        {
            using (MemoryStream generalMemoryStream = new MemoryStream())
            {
                using (GZipStream gzip = new GZipStream(generalMemoryStream, CompressionMode.Compress, true))
                {
                    gzip.Write(fileData, 0, fileData.Length);
                }
                return generalMemoryStream.ToArray();
            }
        }

        /// <summary>
        /// Hàm giải nén mảng byte
        /// </summary>
        /// <param name="fileData"></param>
        /// <returns></returns>
        public static byte[] UnZipStream(byte[] fileData)
        {
            // Decompresses GZip bytes in 4096-byte reads until Read returns 0. Data that is not
            // valid GZip throws InvalidDataException to the caller.
            using (var decompressionStream = new GZipStream(new MemoryStream(fileData), CompressionMode.Decompress))
            {
                const int size = 4096;
                byte[] buffer = new byte[size];
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    int count = 0;
                    do
                    {
                        count = decompressionStream.Read(buffer, 0, size);
                        if (count > 0)
                        {
                            memoryStream.Write(buffer, 0, count);
                        }
                    }
                    while (count > 0);
                    return memoryStream.ToArray();
                }
            }
        }
    }

    #endregion Public Class
}
