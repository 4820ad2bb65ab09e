/*
 * Builds a block of text from the live lines of an on-screen detail table and passes it, with the
 * master key, date and the ps_Tk and ps_Ma_Dt codes, to EZInvoiceMethod.MakeAmountWarningMessage.
 * The three amounts that call returns become either a current balance and limit, or a warning
 * message. Both public paths run in the same order. They exit early on a missing date or codes,
 * switch the thread culture to a fixed en-US setup, and copy rows through FillScreenTable into a
 * four-column table of Posted_Type, Ma_Dt, Loai_Ck and T_Tien. They then append one fragment per
 * row, restore the culture and make the call. FormatAmount turns any value into a decimal string
 * with no group separators and '.' as the decimal point, and the overloads without ps_Loai_Ck pass
 * null for it.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public partial class EZInvoiceLib
    {
        /// <summary>
        /// Accepts any boxed value. A boxed decimal is unboxed directly and anything else goes
        /// through Convert.ToDecimal. A value neither step can convert, such as DBNull or a
        /// non-numeric string, becomes 0 instead of raising the conversion exception.
        /// </summary>
        private string FormatAmount(object amount, int decimals)
        {
            try
            {
                // Unboxing succeeds only for an actual boxed decimal; a boxed int or double throws
                // here and falls through to the Convert path.
                amount = (decimal)amount;
            }
            catch
            {
                try
                {
                    amount = Convert.ToDecimal(amount);
                }
                catch
                {
                    amount = new decimal(0);
                }
            }
            // The cast makes overload resolution pick the decimal overload instead of calling this
            // object overload again.
            string text = FormatAmount((decimal)amount, decimals);
            // Group separators are removed before the decimal separator is rewritten. If the order
            // were swapped and the culture grouped with '.', the new decimal point would be
            // stripped too. Example: 1.234,50 becomes 1234,50, then 1234.50.
            if (!string.IsNullOrEmpty(NumberFormatInfo.CurrentInfo.NumberGroupSeparator))
            {
                text = text.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, string.Empty);
            }
            if (NumberFormatInfo.CurrentInfo.NumberDecimalSeparator != ".")
            {
                text = text.Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, ".");
            }
            return text;
        }

        public bool MakeCurrentAmount(bool pb_Before, object pi_Posted, object ps_MasterKey, object ps_DetailKey, object pd_Ngay_Ct, object ps_Tk, object ps_Ma_Dt, DataTable po_Table, ref object pi_TTien, ref object pi_TTien_Lmt)
        {
            return MakeCurrentAmount(pb_Before, pi_Posted, ps_MasterKey, ps_DetailKey, pd_Ngay_Ct, ps_Tk, ps_Ma_Dt, (string)null, po_Table, ref pi_TTien, ref pi_TTien_Lmt);
        }

        /// <summary>
        /// Returns true on every path. The result lies in pi_TTien, set to the first returned
        /// amount minus the second, and in pi_TTien_Lmt, set to the third. On the early exit both
        /// ref arguments keep the values the caller passed.
        /// </summary>
        public bool MakeCurrentAmount(bool pb_Before, object pi_Posted, object ps_MasterKey, object ps_DetailKey, object pd_Ngay_Ct, object ps_Tk, object ps_Ma_Dt, string ps_Loai_Ck, DataTable po_Table, ref object pi_TTien, ref object pi_TTien_Lmt)
        {
            // ps_Tk and ps_Ma_Dt must not be null, since ToString is called on them. A DBNull
            // date, or both codes empty, means there is nothing to look up.
            if (pd_Ngay_Ct == DBNull.Value || (string.IsNullOrEmpty(ps_Tk.ToString()) && string.IsNullOrEmpty(ps_Ma_Dt.ToString())))
            {
                return true;
            }
            // The current culture's date and number settings are captured before the thread is
            // switched to a fresh culture.
            string shortDatePattern = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string numberDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string numberGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string negativeSign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int numberNegativePattern = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string currencyDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string currencyGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            // A newly constructed CultureInfo is writable, so the property sets that follow
            // succeed. While the rows are formatted below, '.' is the decimal point and ',' the
            // group separator.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";
            string text = string.Empty;
            DataColumn dataColumn;
            // Scratch table that FillScreenTable fills. It carries the four columns the row loop
            // reads, so it has to exist before either overload is called.
            DataTable dataTable = new DataTable();
            dataColumn = new DataColumn("Posted_Type", typeof(int));
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("Ma_Dt", typeof(string));
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("Loai_Ck", typeof(string));
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("T_Tien", typeof(decimal));
            dataTable.Columns.Add(dataColumn);
            // pi_Posted must be a boxed int. At 0 no screen rows are copied and the loop adds
            // nothing. Otherwise the overload is chosen by whether the detail table has its own
            // Ma_Dt column.
            if ((int)pi_Posted != 0)
            {
                dataTable = ((!po_Table.Columns.Contains("Ma_Dt")) ? FillScreenTable(pb_Before, ps_DetailKey, ps_Ma_Dt, ps_Loai_Ck, po_Table, dataTable) : FillScreenTable(pb_Before, ps_DetailKey, po_Table, dataTable));
            }
            // The text is assembled from fixed fragments in a set order. These first fifteen
            // fragments are the same ones that open the text in MakeAmountWarningMessage.
            text += StringDecryptor.Get(-2038265977);
            text += StringDecryptor.Get(-2038265887);
            text += StringDecryptor.Get(-2038265914);
            text += StringDecryptor.Get(-2038266334);
            text += StringDecryptor.Get(-2038266354);
            text += StringDecryptor.Get(-2038266249);
            text += StringDecryptor.Get(-2038266273);
            text += StringDecryptor.Get(-2038266129);
            text += StringDecryptor.Get(-2038267554);
            text += StringDecryptor.Get(-2038267470);
            text += StringDecryptor.Get(-2038267496);
            text += StringDecryptor.Get(-2038267519);
            text += StringDecryptor.Get(-2038267415);
            text += StringDecryptor.Get(-2038267436);
            text += StringDecryptor.Get(-2038267847);
            text += StringDecryptor.Get(-2038267871);
            // Adds one fragment per copied row, with Ma_Dt and Loai_Ck passed through the same
            // substitution. The amount fills the first slot when Posted_Type is 1 and the second
            // when it is 2; the unused slot concatenates null, which adds nothing. Amounts use
            // LCAmountDecimals here.
            foreach (DataRow row in dataTable.Rows)
            {
                text += StringDecryptor.Get(-2038267716) + row["Ma_Dt"].ToString().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038267651) + row["Loai_Ck"].ToString().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038267671) + ((int)row["Posted_Type"] == 1 ? FormatAmount(row["T_Tien"], EZInstance.LCAmountDecimals) : null) + StringDecryptor.Get(-2038299456) + ((int)row["Posted_Type"] == 2 ? FormatAmount(row["T_Tien"], EZInstance.LCAmountDecimals) : null) + StringDecryptor.Get(-2038284382);
            }
            text += StringDecryptor.Get(-2038267677);
            text += StringDecryptor.Get(-2038267022);
            // Only a pi_Posted of exactly 1 takes this pair of fragments; any other value takes
            // the other pair.
            if ((int)pi_Posted == 1)
            {
                text += StringDecryptor.Get(-2038267007);
                text += StringDecryptor.Get(-2038267201);
            }
            else
            {
                text += StringDecryptor.Get(-2038264436);
                text += StringDecryptor.Get(-2038264644);
            }
            // After this first trailing fragment, the rest of the tail matches the tail built in
            // MakeAmountWarningMessage.
            text += StringDecryptor.Get(-2038263926);
            text += StringDecryptor.Get(-2038263871);
            text += StringDecryptor.Get(-2038264293);
            text += StringDecryptor.Get(-2038264203);
            text += StringDecryptor.Get(-2038264237);
            text += StringDecryptor.Get(-2038264256);
            text += StringDecryptor.Get(-2038264181);
            text += StringDecryptor.Get(-2038264186);
            text += StringDecryptor.Get(-2038264237);
            text += StringDecryptor.Get(-2038264078);
            text += StringDecryptor.Get(-2038264181);
            text += StringDecryptor.Get(-2038265539);
            text += StringDecryptor.Get(-2038265505);
            text += StringDecryptor.Get(-2038264237);
            text += StringDecryptor.Get(-2038265410);
            text += StringDecryptor.Get(-2038264181);
            text += StringDecryptor.Get(-2038265829);
            text += StringDecryptor.Get(-2038265752);
            text += StringDecryptor.Get(-2038265671);
            text += StringDecryptor.Get(-2038265707);
            text += StringDecryptor.Get(-2038265630);
            text += StringDecryptor.Get(-2038265037);
            text += StringDecryptor.Get(-2038265075);
            text += StringDecryptor.Get(-2038264985);
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = shortDatePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = numberDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = numberGroupSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = negativeSign;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = numberNegativePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = currencyDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = currencyGroupSeparator;
            // Reinstates the culture object captured before the switch, so later formatting on
            // this thread follows the caller's settings again.
            Thread.CurrentThread.CurrentCulture = currentCulture;
            string cTen_Tk = string.Empty;
            string cNgay_Chung_Tu = string.Empty;
            string cTable_Name = string.Empty;
            string cTen_Dt = string.Empty;
            string cSortField = string.Empty;
            decimal num = default(decimal);
            decimal num2 = default(decimal);
            decimal num3 = default(decimal);
            // The call fills the name, table-name and sort strings and three amounts by ref,
            // working from Subsidiary, the keys and the assembled text. Only the three amounts are
            // used here.
            EZInvoiceMethod.MakeAmountWarningMessage(EZInstance.Subsidiary, ps_MasterKey, pd_Ngay_Ct, ps_Tk, ref cTen_Tk, ref cNgay_Chung_Tu, ps_Ma_Dt, ref cTable_Name, ref cTen_Dt, ref cSortField, text, ref num, ref num2, ref num3);
            // Example: returned amounts 500, 200 and 1000 give pi_TTien 300 and pi_TTien_Lmt 1000.
            pi_TTien = num - num2;
            pi_TTien_Lmt = num3;
            return true;
        }

        public bool MakeAmountWarningMessage(bool pb_Before, object pi_Posted, object ps_MasterKey, object ps_DetailKey, object pd_Ngay_Ct, object ps_Tk, object ps_Ma_Dt, DataTable po_Table, ref string ps_WarningMessage)
        {
            return MakeAmountWarningMessage(pb_Before, pi_Posted, ps_MasterKey, ps_DetailKey, pd_Ngay_Ct, ps_Tk, ps_Ma_Dt, null, po_Table, ref ps_WarningMessage);
        }

        /// <summary>
        /// Returns false only when, with pb_Before false, the balance exceeds the limit.
        /// ps_WarningMessage is set in that case and in the pb_Before case; otherwise it is left as
        /// passed.
        /// </summary>
        public bool MakeAmountWarningMessage(bool pb_Before, object pi_Posted, object ps_MasterKey, object ps_DetailKey, object pd_Ngay_Ct, object ps_Tk, object ps_Ma_Dt, string ps_Loai_Ck, DataTable po_Table, ref string ps_WarningMessage)
        {
            // Same early exit as MakeCurrentAmount: ps_WarningMessage is left unchanged and the
            // method returns true.
            if (pd_Ngay_Ct == DBNull.Value || (string.IsNullOrEmpty(ps_Tk.ToString()) && string.IsNullOrEmpty(ps_Ma_Dt.ToString())))
            {
                return true;
            }
            string shortDatePattern = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string numberDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string numberGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string negativeSign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int numberNegativePattern = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string currencyDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string currencyGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";
            string text = string.Empty;
            DataColumn dataColumn;
            DataTable dataTable = new DataTable();
            dataColumn = new DataColumn("Posted_Type", typeof(int));
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("Ma_Dt", typeof(string));
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("Loai_Ck", typeof(string));
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("T_Tien", typeof(decimal));
            dataTable.Columns.Add(dataColumn);
            // Same row copy as MakeCurrentAmount. With pb_Before set, FillScreenTable leaves out
            // the line identified by ps_DetailKey.
            if ((int)pi_Posted != 0)
            {
                dataTable = ((!po_Table.Columns.Contains("Ma_Dt")) ? FillScreenTable(pb_Before, ps_DetailKey, ps_Ma_Dt, ps_Loai_Ck, po_Table, dataTable) : FillScreenTable(pb_Before, ps_DetailKey, po_Table, dataTable));
            }
            text += StringDecryptor.Get(-2038265977);
            text += StringDecryptor.Get(-2038265887);
            text += StringDecryptor.Get(-2038265914);
            text += StringDecryptor.Get(-2038266334);
            text += StringDecryptor.Get(-2038266354);
            text += StringDecryptor.Get(-2038266249);
            text += StringDecryptor.Get(-2038266273);
            text += StringDecryptor.Get(-2038266129);
            text += StringDecryptor.Get(-2038267554);
            text += StringDecryptor.Get(-2038267470);
            text += StringDecryptor.Get(-2038267496);
            text += StringDecryptor.Get(-2038267519);
            text += StringDecryptor.Get(-2038267415);
            text += StringDecryptor.Get(-2038267436);
            text += StringDecryptor.Get(-2038267847);
            text += StringDecryptor.Get(-2038264905);
            // Each row is written with one of two fragment layouts, chosen by Posted_Type 1 versus
            // any other value. Its amount is formatted with FCAmountDecimals, unlike the
            // LCAmountDecimals used in MakeCurrentAmount.
            foreach (DataRow row in dataTable.Rows)
            {
                if ((int)row["Posted_Type"] == 1)
                {
                    text += StringDecryptor.Get(-2038264893) + row["Ma_Dt"].ToString().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038267651) + row["Loai_Ck"].ToString().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038267671) + FormatAmount(row["T_Tien"], EZInstance.FCAmountDecimals) + StringDecryptor.Get(-2038265342);
                }
                else
                {
                    text += StringDecryptor.Get(-2038264893) + row["Ma_Dt"].ToString().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038267651) + row["Loai_Ck"].ToString().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038265219) + FormatAmount(row["T_Tien"], EZInstance.FCAmountDecimals) + StringDecryptor.Get(-2038284382);
                }
            }
            text += StringDecryptor.Get(-2038265238);
            text += StringDecryptor.Get(-2038265095);
            if ((int)pi_Posted == 1)
            {
                text += StringDecryptor.Get(-2038237840);
                text += StringDecryptor.Get(-2038238162);
            }
            else
            {
                text += StringDecryptor.Get(-2038237317);
                text += StringDecryptor.Get(-2038237653);
            }
            text += StringDecryptor.Get(-2038238855);
            text += StringDecryptor.Get(-2038263871);
            text += StringDecryptor.Get(-2038264293);
            text += StringDecryptor.Get(-2038264203);
            text += StringDecryptor.Get(-2038264237);
            text += StringDecryptor.Get(-2038264256);
            text += StringDecryptor.Get(-2038264181);
            text += StringDecryptor.Get(-2038264186);
            text += StringDecryptor.Get(-2038264237);
            text += StringDecryptor.Get(-2038264078);
            text += StringDecryptor.Get(-2038264181);
            text += StringDecryptor.Get(-2038265539);
            text += StringDecryptor.Get(-2038265505);
            text += StringDecryptor.Get(-2038264237);
            text += StringDecryptor.Get(-2038265410);
            text += StringDecryptor.Get(-2038264181);
            text += StringDecryptor.Get(-2038265829);
            text += StringDecryptor.Get(-2038265752);
            text += StringDecryptor.Get(-2038265671);
            text += StringDecryptor.Get(-2038265707);
            text += StringDecryptor.Get(-2038265630);
            text += StringDecryptor.Get(-2038265037);
            text += StringDecryptor.Get(-2038265075);
            text += StringDecryptor.Get(-2038264985);
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = shortDatePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = numberDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = numberGroupSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = negativeSign;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = numberNegativePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = currencyDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = currencyGroupSeparator;
            Thread.CurrentThread.CurrentCulture = currentCulture;
            string cTen_Tk = string.Empty;
            string cNgay_Chung_Tu = string.Empty;
            string cTable_Name = string.Empty;
            string cTen_Dt = string.Empty;
            string cSortField = string.Empty;
            decimal num = default(decimal);
            decimal num2 = default(decimal);
            decimal num3 = default(decimal);
            EZInvoiceMethod.MakeAmountWarningMessage(EZInstance.Subsidiary, ps_MasterKey, pd_Ngay_Ct, ps_Tk, ref cTen_Tk, ref cNgay_Chung_Tu, ps_Ma_Dt, ref cTable_Name, ref cTen_Dt, ref cSortField, text, ref num, ref num2, ref num3);
            // With pb_Before, any amounts whose sum is nonzero produce an informational message,
            // and the method still returns true. When the first two amounts sum to 0, no message
            // is set.
            if (pb_Before && num + num2 != 0m)
            {
                // ps_Tk takes precedence over ps_Ma_Dt. A nonzero first amount is reported,
                // otherwise the second; for example, amounts 0 and 750 report 750 under the second
                // wording.
                if (!string.IsNullOrEmpty(ps_Tk.ToString()))
                {
                    if (num != 0m)
                    {
                        // This formatting runs after the culture has been restored, so
                        // FormatAmount's normalisation is what keeps '.' as the decimal point in
                        // the message.
                        ps_WarningMessage = ps_Tk + " : " + cTen_Tk + " (ghi Nợ hiện tại) " + FormatAmount(num, EZInstance.LCAmountDecimals);
                    }
                    else
                    {
                        ps_WarningMessage = ps_Tk + " : " + cTen_Tk + " (ghi Có hiện tại) " + FormatAmount(num2, EZInstance.LCAmountDecimals);
                    }
                }
                else if (!string.IsNullOrEmpty(ps_Ma_Dt.ToString()))
                {
                    if (num != 0m)
                    {
                        ps_WarningMessage = ps_Ma_Dt + " : " + cTen_Dt + " (ghi Nợ hiện tại) " + FormatAmount(num, EZInstance.LCAmountDecimals);
                    }
                    else
                    {
                        ps_WarningMessage = ps_Ma_Dt + " : " + cTen_Dt + " (ghi Có hiện tại) " + FormatAmount(num2, EZInstance.LCAmountDecimals);
                    }
                }
            }
            else if (!pb_Before && num + num2 != 0m && num3 != -1m)
            {
                if (cTable_Name == "#Debit")
                {
                    // Example: 500, 200 and a limit of 250 give 300 > 250, so the message names
                    // 300 and 250 and false is returned. A balance equal to the limit passes.
                    if (num - num2 > num3)
                    {
                        ps_WarningMessage = ps_Ma_Dt + " : " + cTen_Dt + " Nợ Hiện Tại " + FormatAmount(num - num2, EZInstance.LCAmountDecimals) + " Vượt Hạn Mức Ghi Nợ " + FormatAmount(num3, EZInstance.LCAmountDecimals);
                        return false;
                    }
                }
                else if (num2 - num > num3)
                {
                    // Mirrors the #Debit case with the sign reversed. Example: 200, 900 and a
                    // limit of 600 give 700 > 600, so the method returns false.
                    ps_WarningMessage = ps_Ma_Dt + " : " + cTen_Dt + " Nợ Hiện Tại " + FormatAmount(num2 - num, EZInstance.LCAmountDecimals) + " Vượt Hạn Mức Ghi Nợ " + FormatAmount(num3, EZInstance.LCAmountDecimals);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// For detail tables without a Ma_Dt column: each line is taken as in the overload below,
        /// under the given partner and discount type.
        /// </summary>
        private DataTable FillScreenTable(bool pb_Before, object ps_Detail_Id, object ps_Ma_Dt, object ps_Loai_Ck, DataTable po_Old_ScreenTable, DataTable po_MyTable)
        {
            // Deleted and detached rows are skipped before any field is read. With pb_Before, the
            // row whose Stt_Rec0 equals ps_Detail_Id is left out, and a DBNull ps_Detail_Id leaves
            // out every row.
            foreach (DataRow row in po_Old_ScreenTable.Rows)
            {
                if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached || (pb_Before && (ps_Detail_Id == DBNull.Value || row["Stt_Rec0"].Equals(ps_Detail_Id))))
                {
                    continue;
                }
                DataRow dataRow = po_MyTable.NewRow();
                // Only the exact text Debit maps to 1; any other Posted_Type value, DBNull
                // included, maps to 2.
                dataRow["Posted_Type"] = row["Posted_Type"].ToString() == "Debit" ? 1 : 2;
                dataRow["Ma_Dt"] = ps_Ma_Dt;
                dataRow["Loai_Ck"] = ps_Loai_Ck;
                // The decimal column converts TTien_Nt when it is assigned, so a value it cannot
                // convert throws here.
                dataRow["T_Tien"] = row["TTien_Nt"];
                po_MyTable.Rows.Add(dataRow);
            }
            // The same table that was passed in is filled and returned, so rows accumulate on the
            // caller's instance.
            return po_MyTable;
        }

        /// <summary>
        /// For detail tables that carry Ma_Dt and Loai_Ck on each line. It uses the same row filter
        /// and Debit-to-1 mapping as the other overload, but each copied row keeps its own codes
        /// instead of shared ones.
        /// </summary>
        private DataTable FillScreenTable(bool pb_Before, object ps_Detail_Id, DataTable po_Old_ScreenTable, DataTable po_MyTable)
        {
            foreach (DataRow row in po_Old_ScreenTable.Rows)
            {
                if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached || (pb_Before && (ps_Detail_Id == DBNull.Value || row["Stt_Rec0"].Equals(ps_Detail_Id))))
                {
                    continue;
                }
                if (row["Posted_Type"].ToString() == "Debit")
                {
                    DataRow dataRow = po_MyTable.NewRow();
                    dataRow["Posted_Type"] = 1;
                    dataRow["Ma_Dt"] = row["Ma_Dt"];
                    dataRow["Loai_Ck"] = row["Loai_Ck"];
                    dataRow["T_Tien"] = row["TTien_Nt"];
                    po_MyTable.Rows.Add(dataRow);
                }
                else
                {
                    DataRow dataRow = po_MyTable.NewRow();
                    dataRow["Posted_Type"] = 2;
                    dataRow["Ma_Dt"] = row["Ma_Dt"];
                    dataRow["Loai_Ck"] = row["Loai_Ck"];
                    dataRow["T_Tien"] = row["TTien_Nt"];
                    po_MyTable.Rows.Add(dataRow);
                }
            }
            return po_MyTable;
        }
    }
}
