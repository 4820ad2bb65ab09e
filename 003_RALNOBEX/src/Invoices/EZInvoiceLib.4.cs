/*
 * Builds a string payload of detail lines from a document's detail rows and passes it, with the
 * account, object code and date, to EZInvoiceMethod.MakeAmountWarningMessage. The debit, credit
 * and limit that come back are turned either into a balance or into a pass/fail warning about a
 * debt or advance limit. Both public methods follow the same path: bail out early, switch the
 * thread culture, fill a four-column temporary table through MakeDetailTable, serialize it,
 * restore the culture, then make the shared call. Amounts enter the payload only through
 * ConvertNumberToString, which drops group separators and forces "." as the decimal mark.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

using NorvaVel;

namespace RALNOBEX.Invoices
{
    public partial class EZInvoiceLib
    {
        /// <summary>
        /// Formats a decimal for the payload by post-processing whatever
        /// ConvertNumberToStringWithoutMain returns, using the separators of the current thread
        /// culture at call time. Inside the public methods that culture is en-US with "," grouping,
        /// so an output of "1,234.50" would become "1234.50".
        /// </summary>
        private string ConvertNumberToString(decimal pi_Amount, int pi_Decimals)
        {
            string ls_Temp = ConvertNumberToStringWithoutMain(pi_Amount, pi_Decimals);
            // The group separator is stripped only when the culture defines one, because Replace
            // would throw on an empty search string.
            if (!string.IsNullOrEmpty(NumberFormatInfo.CurrentInfo.NumberGroupSeparator))
            {
                ls_Temp = ls_Temp.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, string.Empty);
            }
            // Only the first occurrence rule does not apply here: Replace swaps every decimal
            // separator, so a culture using "," as decimal turns "12,5" into "12.5".
            if (NumberFormatInfo.CurrentInfo.NumberDecimalSeparator != ".")
            {
                ls_Temp = ls_Temp.Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, ".");
            }
            return ls_Temp;
        }

        /// <summary>
        /// Overload for values read straight from a DataRow, where the amount arrives boxed and may
        /// be DBNull or a non-decimal numeric type.
        /// </summary>
        private string ConvertNumberToString(object pi_Amount, int pi_Decimals)
        {
            try
            {
                // The unboxing cast succeeds only when the boxed value is exactly a decimal; a
                // boxed int or double throws here and falls through to Convert.ToDecimal.
                pi_Amount = (decimal)pi_Amount;
            }
            catch
            {
                try
                {
                    // Convert.ToDecimal handles other numeric or parsable values; DBNull makes it
                    // throw, which lands in the fallback below.
                    pi_Amount = Convert.ToDecimal(pi_Amount);
                }
                catch
                {
                    // Any value that cannot be converted is written as zero rather than stopping
                    // the payload, so an empty dk_amount cell contributes 0.
                    pi_Amount = 0m;
                }
            }
            // From here the steps match the decimal overload, so both produce the same text for
            // the same amount.
            string ls_Temp = ConvertNumberToStringWithoutMain((decimal)pi_Amount, pi_Decimals);
            if (!string.IsNullOrEmpty(NumberFormatInfo.CurrentInfo.NumberGroupSeparator))
            {
                ls_Temp = ls_Temp.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, string.Empty);
            }
            if (NumberFormatInfo.CurrentInfo.NumberDecimalSeparator != ".")
            {
                ls_Temp = ls_Temp.Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, ".");
            }
            return ls_Temp;
        }

        #region Hàm tính tổng tiền chi tiết
        /// <summary>
        /// Hàm tính tổng tiền chi tiết
        /// </summary>
        public bool MakeCurrentAmount(bool pb_Before, object pi_Posted, object ps_MasterKey, object ps_DetailKey, object pd_Ngay_Ct, object ps_Tk, object ps_Ma_Dt,
            DataTable po_Table, ref object pi_TTien, ref object pi_TTien_Lmt)
        {
            // Convenience overload that passes an empty string for ps_Loai_Ck; that value matters
            // only when the detail table lacks a detail_key column.
            return MakeCurrentAmount(pb_Before, pi_Posted, ps_MasterKey, ps_DetailKey, pd_Ngay_Ct, ps_Tk, ps_Ma_Dt, "", po_Table, ref pi_TTien, ref pi_TTien_Lmt);
        }

        /// <summary>
        /// Returns the running balance (debit minus credit) in pi_TTien and the limit in
        /// pi_TTien_Lmt; it returns true on every path shown.
        /// </summary>
        public bool MakeCurrentAmount(bool pb_Before, object pi_Posted, object ps_MasterKey, object ps_DetailKey, object pd_Ngay_Ct, object ps_Tk, object ps_Ma_Dt, string ps_Loai_Ck,
            DataTable po_Table, ref object pi_TTien, ref object pi_TTien_Lmt)
        {
            // With no document date, or with both the account and the object code empty, there is
            // nothing to look up, so the method returns at once and leaves both ref outputs as the
            // caller passed them.
            if (pd_Ngay_Ct == DBNull.Value || (string.IsNullOrEmpty(ps_Tk.ToString()) && string.IsNullOrEmpty(ps_Ma_Dt.ToString())))
            {
                return true;
            }
            #region Xử lý định dạng số
            // The caller's culture settings are captured first so they can be put back after the
            // payload has been built.
            string ls_ShortDatePattern = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string ls_NumberDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string ls_NumberGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string ls_NegativeSign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int li_NumberNegativePattern = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string ls_CurrencyDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string ls_CurrencyGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            CultureInfo lo_Culture = Thread.CurrentThread.CurrentCulture;

            // A fresh en-US culture with explicit separators makes number and date text in the
            // payload independent of the user's regional settings.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";
            #endregion
            string ls_Raw = string.Empty;
            #region Bổ sung một số trường vào detail table
            DataColumn ldc_Temp;
            // The temporary table always has these four columns, whatever the source table holds;
            // the serialization loop below reads them by name.
            DataTable lo_Table = new DataTable();
            ldc_Temp = new DataColumn("ty_gia_type", typeof(int));
            lo_Table.Columns.Add(ldc_Temp);
            ldc_Temp = new DataColumn("detail_key", typeof(string));
            lo_Table.Columns.Add(ldc_Temp);
            ldc_Temp = new DataColumn("dk_tk", typeof(string));
            lo_Table.Columns.Add(ldc_Temp);
            ldc_Temp = new DataColumn("dk_amount", typeof(decimal));
            lo_Table.Columns.Add(ldc_Temp);
            // For an unposted document (pi_Posted 0) the temporary table stays empty, so the
            // payload carries no detail lines. Any other value copies lines in; the cast requires
            // pi_Posted to be a boxed int.
            if((int)pi_Posted==0)
            {
            }
            else
            {
                // Source tables that carry a detail_key column go through the overload below,
                // which copies matching rows; other tables use the overload that also takes the
                // object code and ps_Loai_Ck.
                if(po_Table.Columns.Contains("detail_key"))
                {
                    lo_Table=MakeDetailTable(pb_Before, ps_DetailKey, po_Table, lo_Table);
                }
                else
                {
                    // The returned table replaces lo_Table, so that overload decides which rows
                    // reach the payload.
                    lo_Table = MakeDetailTable(pb_Before, ps_DetailKey, ps_Ma_Dt, ps_Loai_Ck, po_Table, lo_Table);
                }
            }
            #endregion
            //Giá trị combine tk + thuộc tính
            #region Value combine
            ls_Raw += "<detail>";
            // The header fields ngay_ct, tk and ma_dt are written with empty values; the date,
            // account and object code travel to the shared method as separate arguments instead.
            ls_Raw += "<ngay_ct>";
            ls_Raw += "<value></value>";
            ls_Raw += "</ngay_ct>";
            ls_Raw += "<tk>";
            ls_Raw += "<value></value>";
            ls_Raw += "</tk>";
            ls_Raw += "<ma_dt>";
            ls_Raw += "<value></value>";
            ls_Raw += "</ma_dt>";
            ls_Raw += "<details>";

            // Each temporary row becomes one detail element carrying its key, account text and two
            // amount slots.
            foreach (DataRow ldw_Row in lo_Table.Rows)
            {
                ls_Raw += "<detail>";
                ls_Raw += "<key>";
                ls_Raw += "<value>" + ldw_Row["detail_key"].ToString() + "</value>";
                ls_Raw += "</key>";
                ls_Raw += "<dktk_raw>";
                // Ampersands in the account text are escaped so they can sit inside the value
                // element as markup text.
                ls_Raw += "<value>" + ldw_Row["dk_tk"].ToString().Replace("&", "&amp;") + "</value>";
                ls_Raw += "</dktk_raw>";
                ls_Raw += "<ns_amount>";
                // ty_gia_type selects the slot: type 1 fills ns_amount and writes "0" into
                // nt_amount, type 2 does the reverse. Both use LCAmountDecimals, so a type 2 row
                // with 150.5 yields ns_amount "0" and nt_amount "150.5" formatted to that
                // precision.
                ls_Raw += "<value>" + ((int)ldw_Row["ty_gia_type"] == 1 ? ConvertNumberToString(ldw_Row["dk_amount"], EZInstance.LCAmountDecimals) : "0") + "</value>";
                ls_Raw += "</ns_amount>";
                ls_Raw += "<nt_amount>";
                ls_Raw += "<value>" + ((int)ldw_Row["ty_gia_type"] == 2 ? ConvertNumberToString(ldw_Row["dk_amount"], EZInstance.LCAmountDecimals) : "0") + "</value>";
                ls_Raw += "</nt_amount>";
                ls_Raw += "</detail>";
            }

            // After the details the payload continues with a separate root/master block, appended
            // to the same string.
            ls_Raw += "</details>";
            ls_Raw += "</detail>";
            #endregion
            #region Set format
            // The master block holds only placeholders apart from one flag chosen by posting
            // state.
            ls_Raw += "<root>";
            ls_Raw += "<master>";
            ls_Raw += "<subsidiary>";
            ls_Raw += "<value></value>";
            ls_Raw += "</subsidiary>";
            // A posted document (pi_Posted 1) gets an empty master_key element; every other value
            // gets isert set to true instead.
            if ((int)pi_Posted == 1)
            {
                ls_Raw += "<master_key>";
                ls_Raw += "<value></value>";
                ls_Raw += "</master_key>";
            }
            else
            {
                // The element name isert is what the payload carries; the shared method receives
                // it as written here.
                ls_Raw += "<isert>";
                ls_Raw += "<value>true</value>";
                ls_Raw += "</isert>";
            }
            ls_Raw += "<lan_ty_gia>";
            ls_Raw += "<value></value>";
            ls_Raw += "</lan_ty_gia>";
            ls_Raw += "<lan_tien>";
            ls_Raw += "<value></value>";
            ls_Raw += "</lan_tien>";
            ls_Raw += "<lan_sl>";
            ls_Raw += "<value></value>";
            ls_Raw += "</lan_sl>";
            ls_Raw += "<lan_gia>";
            ls_Raw += "<value></value>";
            ls_Raw += "</lan_gia>";
            ls_Raw += "</master>";
            ls_Raw += "</root>";
            #endregion
            #region Khôi phục định dạng số
            // These assignments change the temporary en-US culture object that is still current;
            // the next step then puts the caller's own CultureInfo back.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = ls_ShortDatePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ls_NumberDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ls_NumberGroupSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = ls_NegativeSign;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = li_NumberNegativePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ls_CurrencyDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ls_CurrencyGroupSeparator;
            // The culture is restored before the shared call, so that call runs under the user's
            // original settings.
            Thread.CurrentThread.CurrentCulture = lo_Culture;
            #endregion

            string ls_Add = string.Empty;
            string ls_PartNumber = string.Empty;
            string ls_Kind = string.Empty;
            string ls_DocNo = string.Empty;
            string ls_ClassificationID = string.Empty;
            #region Hàm tính tiền
            // The shared method reports its results through these ref decimals; they start at
            // zero.
            decimal li_TTien = 0;
            decimal li_TTien_Cr = 0;
            decimal li_TTien_Dr = 0;
            // ls_Add, ls_PartNumber, ls_Kind, ls_DocNo and ls_ClassificationID are also returned
            // by ref, but this method uses none of them.
            EZInvoiceMethod.MakeAmountWarningMessage(EZInstance.Subsidiary, ps_MasterKey, pd_Ngay_Ct, ps_Tk, ref ls_Add, ref ls_PartNumber, ps_Ma_Dt, ref ls_Kind, ref ls_DocNo, ref ls_ClassificationID, ls_Raw, ref li_TTien_Dr, ref li_TTien_Cr, ref li_TTien);
            // The balance is debit minus credit: with a debit of 500 and a credit of 200, pi_TTien
            // becomes 300.
            pi_TTien = li_TTien_Dr - li_TTien_Cr;
            // The last ref value from the shared call is passed on unchanged as the limit.
            pi_TTien_Lmt = li_TTien;
            return true;
            #endregion
        }
        #endregion

        #region Hàm cảnh báo vượt hạn mức nợ / tạm ứng
        /// <summary>
        /// Hàm cảnh báo vượt hạn mức nợ / tạm ứng
        /// </summary>
        public bool MakeAmountWarningMessage(bool pb_Before, object pi_Posted, object ps_MasterKey, object ps_DetailKey, object pd_Ngay_Ct, object ps_Tk, object ps_Ma_Dt,
            DataTable po_Table, ref string ps_WarningMessage)
        {
            // Convenience overload that passes an empty ps_Loai_Ck, as in the balance method
            // above.
            return MakeAmountWarningMessage(pb_Before, pi_Posted, ps_MasterKey, ps_DetailKey, pd_Ngay_Ct, ps_Tk, ps_Ma_Dt, "", po_Table, ref ps_WarningMessage);
        }

        /// <summary>
        /// Returns false only when a limit is exceeded after the change (pb_Before false). Any text
        /// it sets in ps_WarningMessage is informational, and ps_WarningMessage keeps the caller's
        /// value when no message applies.
        /// </summary>
        public bool MakeAmountWarningMessage(bool pb_Before, object pi_Posted, object ps_MasterKey, object ps_DetailKey, object pd_Ngay_Ct, object ps_Tk, object ps_Ma_Dt, string ps_Loai_Ck,
            DataTable po_Table, ref string ps_WarningMessage)
        {
            // Same early exit as the balance method: no date, or no account and no object code,
            // means no check and a result of true.
            if (pd_Ngay_Ct == DBNull.Value || (string.IsNullOrEmpty(ps_Tk.ToString()) && string.IsNullOrEmpty(ps_Ma_Dt.ToString())))
            {
                return true;
            }
            #region Xử lý định dạng số
            string ls_ShortDatePattern = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string ls_NumberDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string ls_NumberGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string ls_NegativeSign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int li_NumberNegativePattern = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string ls_CurrencyDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string ls_CurrencyGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            CultureInfo lo_Culture = Thread.CurrentThread.CurrentCulture;

            // The same fixed en-US settings are applied so the amounts in this payload use "."
            // decimals.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";
            #endregion
            // Payload construction mirrors the balance method except for how each line's amount is
            // written.
            string ls_Raw = string.Empty;
            #region Bổ sung một số trường vào detail table
            DataColumn ldc_Temp;
            DataTable lo_Table = new DataTable();
            ldc_Temp = new DataColumn("ty_gia_type", typeof(int));
            lo_Table.Columns.Add(ldc_Temp);
            ldc_Temp = new DataColumn("detail_key", typeof(string));
            lo_Table.Columns.Add(ldc_Temp);
            ldc_Temp = new DataColumn("dk_tk", typeof(string));
            lo_Table.Columns.Add(ldc_Temp);
            ldc_Temp = new DataColumn("dk_amount", typeof(decimal));
            lo_Table.Columns.Add(ldc_Temp);
            // Unposted documents again contribute no detail lines.
            if ((int)pi_Posted == 0)
            {
            }
            else
            {
                if (po_Table.Columns.Contains("detail_key"))
                {
                    lo_Table = MakeDetailTable(pb_Before, ps_DetailKey, po_Table, lo_Table);
                }
                else
                {
                    lo_Table = MakeDetailTable(pb_Before, ps_DetailKey, ps_Ma_Dt, ps_Loai_Ck, po_Table, lo_Table);
                }
            }
            #endregion
            //Giá trị combine tk + thuộc tính
            #region Value combine
            ls_Raw += "<detail>";
            ls_Raw += "<ngay_ct>";
            ls_Raw += "<value></value>";
            ls_Raw += "</ngay_ct>";
            ls_Raw += "<tk>";
            ls_Raw += "<value></value>";
            ls_Raw += "</tk>";
            ls_Raw += "<ma_dt>";
            ls_Raw += "<value></value>";
            ls_Raw += "</ma_dt>";
            ls_Raw += "<details>";

            // Unlike the balance method, each line writes only one amount element, not both.
            foreach (DataRow ldw_Row in lo_Table.Rows)
            {
                ls_Raw += "<detail>";
                ls_Raw += "<key>";
                ls_Raw += "<value>" + ldw_Row["detail_key"].ToString() + "</value>";
                ls_Raw += "</key>";
                ls_Raw += "<dktk_raw>";
                ls_Raw += "<value>" + ldw_Row["dk_tk"].ToString().Replace("&", "&amp;") + "</value>";
                ls_Raw += "</dktk_raw>";
                // Type 1 rows write ns_amount and every other type writes nt_amount, each
                // formatted with FCAmountDecimals rather than LCAmountDecimals.
                if ((int)ldw_Row["ty_gia_type"] == 1)
                {
                    ls_Raw += "<ns_amount>";
                    ls_Raw += "<value>" + ConvertNumberToString(ldw_Row["dk_amount"], EZInstance.FCAmountDecimals) + "</value>";
                    ls_Raw += "</ns_amount>";
                }
                else
                {
                    ls_Raw += "<nt_amount>";
                    ls_Raw += "<value>" + ConvertNumberToString(ldw_Row["dk_amount"], EZInstance.FCAmountDecimals) + "</value>";
                    ls_Raw += "</nt_amount>";
                }
                ls_Raw += "</detail>";
            }

            ls_Raw += "</details>";
            ls_Raw += "</detail>";
            #endregion
            #region Set format
            // The master block and the posted/isert choice are identical to the balance method.
            ls_Raw += "<root>";
            ls_Raw += "<master>";
            ls_Raw += "<subsidiary>";
            ls_Raw += "<value></value>";
            ls_Raw += "</subsidiary>";
            // pi_Posted must again be a boxed int for this cast.
            if ((int)pi_Posted == 1)
            {
                ls_Raw += "<master_key>";
                ls_Raw += "<value></value>";
                ls_Raw += "</master_key>";
            }
            else
            {
                ls_Raw += "<isert>";
                ls_Raw += "<value>true</value>";
                ls_Raw += "</isert>";
            }
            ls_Raw += "<lan_ty_gia>";
            ls_Raw += "<value></value>";
            ls_Raw += "</lan_ty_gia>";
            ls_Raw += "<lan_tien>";
            ls_Raw += "<value></value>";
            ls_Raw += "</lan_tien>";
            ls_Raw += "<lan_sl>";
            ls_Raw += "<value></value>";
            ls_Raw += "</lan_sl>";
            ls_Raw += "<lan_gia>";
            ls_Raw += "<value></value>";
            ls_Raw += "</lan_gia>";
            ls_Raw += "</master>";
            ls_Raw += "</root>";
            #endregion
            #region Khôi phục định dạng số
            // The culture is restored before the shared call and before any message text is
            // formatted, so the amounts in the message use the user's own separators.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = ls_ShortDatePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ls_NumberDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ls_NumberGroupSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = ls_NegativeSign;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = li_NumberNegativePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ls_CurrencyDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ls_CurrencyGroupSeparator;
            Thread.CurrentThread.CurrentCulture = lo_Culture;
            #endregion

            string ls_Add = string.Empty;
            string ls_PartNumber = string.Empty;
            string ls_Kind = string.Empty;
            string ls_DocNo = string.Empty;
            string ls_ClassificationID = string.Empty;
            #region Hàm kiểm tra
            // li_TTien_Lmt receives the limit; the value -1 is treated below as "no limit to
            // check".
            decimal li_TTien_Lmt = 0;
            decimal li_TTien_Cr = 0;
            decimal li_TTien_Dr = 0;
            // Besides the totals, this call supplies ls_Add, ls_Kind and ls_DocNo, which shape the
            // message and the direction of the comparison.
            EZInvoiceMethod.MakeAmountWarningMessage(EZInstance.Subsidiary, ps_MasterKey, pd_Ngay_Ct, ps_Tk, ref ls_Add, ref ls_PartNumber, ps_Ma_Dt, ref ls_Kind, ref ls_DocNo, ref ls_ClassificationID, ls_Raw, ref li_TTien_Dr, ref li_TTien_Cr, ref li_TTien_Lmt);
            // Before the change, any non-zero activity produces a message showing the current
            // balance, and the method still returns true.
            if (pb_Before && li_TTien_Dr + li_TTien_Cr != 0)
            {
                // The account takes precedence: when ps_Tk is set the message is the account plus
                // ls_Add; otherwise the object code plus ls_DocNo is used.
                if (!string.IsNullOrEmpty(ps_Tk.ToString()))
                {
                    if (li_TTien_Dr != 0)
                    {
                        ps_WarningMessage = ps_Tk.ToString() + ", " + ls_Add + ", số dư hiện tại: " + ConvertNumberToStringWithoutMain(li_TTien_Dr, EZInstance.LCAmountDecimals);
                    }
                    else
                    {
                        ps_WarningMessage = ps_Tk.ToString() + ", " + ls_Add + ", số dư hiện tại: " + ConvertNumberToStringWithoutMain(li_TTien_Cr, EZInstance.LCAmountDecimals);
                    }
                }
                else if (!string.IsNullOrEmpty(ps_Ma_Dt.ToString()))
                {
                    // The debit total is shown when it is non-zero, otherwise the credit total, so
                    // a debit of 0 and a credit of 800 shows 800.
                    if (li_TTien_Dr != 0)
                    {
                        ps_WarningMessage = ps_Ma_Dt.ToString() + ", " + ls_DocNo + ", số dư hiện tại: " + ConvertNumberToStringWithoutMain(li_TTien_Dr, EZInstance.LCAmountDecimals);
                    }
                    else
                    {
                        ps_WarningMessage = ps_Ma_Dt.ToString() + ", " + ls_DocNo + ", số dư hiện tại: " + ConvertNumberToStringWithoutMain(li_TTien_Cr, EZInstance.LCAmountDecimals);
                    }
                }
            }
            else
            {
                // After the change, a limit check runs only when there is activity and a limit
                // other than -1 was returned.
                if (!pb_Before && li_TTien_Dr + li_TTien_Cr != 0 && li_TTien_Lmt != -1)
                {
                    // ls_Kind decides the side: for PAYABLE the outstanding amount is debit minus
                    // credit, for every other kind it is credit minus debit.
                    if (ls_Kind == "PAYABLE")
                    {
                        // The limit is exceeded only when the outstanding amount is strictly
                        // greater: with a debit of 1000, a credit of 300 and a limit of 500, 700 >
                        // 500 gives a message and false, while exactly 500 would pass.
                        if ((li_TTien_Dr - li_TTien_Cr) > li_TTien_Lmt)
                        {
                            ps_WarningMessage = ps_Ma_Dt.ToString() + ", " + ls_DocNo + ", số dư nợ: " + ConvertNumberToStringWithoutMain(li_TTien_Dr - li_TTien_Cr, EZInstance.LCAmountDecimals) + " và hạn mức nợ: " + ConvertNumberToStringWithoutMain(li_TTien_Lmt, EZInstance.LCAmountDecimals);
                            return false;
                        }
                    }
                    else
                    {
                        // For a non-PAYABLE kind with a credit of 1000, a debit of 300 and a limit
                        // of 800, the outstanding amount is 700, which stays within the limit, so
                        // the method falls through to true.
                        if ((li_TTien_Cr - li_TTien_Dr) > li_TTien_Lmt)
                        {
                            ps_WarningMessage = ps_Ma_Dt.ToString() + ", " + ls_DocNo + ", số dư nợ: " + ConvertNumberToStringWithoutMain(li_TTien_Cr - li_TTien_Dr, EZInstance.LCAmountDecimals) + " và hạn mức nợ: " + ConvertNumberToStringWithoutMain(li_TTien_Lmt, EZInstance.LCAmountDecimals);
                            return false;
                        }
                    }
                }
            }
            // Reached when no limit was exceeded, including the pb_Before path and the cases
            // skipped by the -1 or zero-activity checks.
            return true;
            #endregion
        }
        #endregion

        #region Sub chi tiết
        /// <summary>
        /// Copies rows from po_Table into po_Temp and returns that same po_Temp instance. The
        /// source must have detail_key, ty_gia_type, dk_tk and ns_gtrj1 columns.
        /// </summary>
        private DataTable MakeDetailTable(bool pb_Before, object ps_DetailKey, DataTable po_Table, DataTable po_Temp)
        {
            foreach (DataRow ldw_Row in po_Table.Rows)
            {
                // Deleted and detached rows are skipped; reading the current values of a deleted
                // row would throw.
                if (ldw_Row.RowState != DataRowState.Deleted && ldw_Row.RowState != DataRowState.Detached)
                {
                    // With pb_Before false every remaining row is copied. With pb_Before true only
                    // rows whose detail_key differs from ps_DetailKey are copied, and a DBNull
                    // ps_DetailKey copies nothing.
                    if (!pb_Before || (ps_DetailKey != DBNull.Value && !ldw_Row["detail_key"].Equals(ps_DetailKey)))
                    {
                        // The source marks currency type with text: "A" maps to type 1 and any
                        // other value, including empty, maps to type 2.
                        if (ldw_Row["ty_gia_type"].ToString() == "A")
                        {
                            DataRow ldw_Temp = po_Temp.NewRow();
                            ldw_Temp["ty_gia_type"] = 1;
                            ldw_Temp["detail_key"] = ldw_Row["detail_key"];
                            ldw_Temp["dk_tk"] = ldw_Row["dk_tk"];
                            // The amount comes from ns_gtrj1 for both types; only the type number
                            // written to ty_gia_type differs.
                            ldw_Temp["dk_amount"] = ldw_Row["ns_gtrj1"];
                            po_Temp.Rows.Add(ldw_Temp);
                        }
                        else
                        {
                            // Type 2 rows are built field for field like type 1 rows, so the two
                            // branches produce the same shape.
                            DataRow ldw_Temp = po_Temp.NewRow();
                            ldw_Temp["ty_gia_type"] = 2;
                            ldw_Temp["detail_key"] = ldw_Row["detail_key"];
                            ldw_Temp["dk_tk"] = ldw_Row["dk_tk"];
                            ldw_Temp["dk_amount"] = ldw_Row["ns_gtrj1"];
                            po_Temp.Rows.Add(ldw_Temp);
                        }
                    }
                }
            }
            // The caller assigns this return value back to its own table variable, which is
            // already the same object that was passed in as po_Temp.
            return po_Temp;
        }
        #endregion
    }
}
