/*
 * Builds SQL text fragments that set lot (ma_lo) quantities held in an in-memory detail table
 * beside stored stock, and hands them to EZInvoiceMethod either to get a shortage warning or to
 * list available lots. Each public method checks its required keys and temporarily replaces the
 * thread culture so numbers and dates written into the text use fixed separators. When pi_Posted
 * is nonzero, it copies the live rows of po_Table into a working table through one of the private
 * Set helpers, with signed quantities. Working rows that match the requested warehouse and item
 * are inlined as extra union selects. Posted-state conditions and a configurable ordering are then
 * appended, and the original culture is restored before the text and keys go to the database
 * layer.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using NorvaVel;

namespace RALNOBEX.Invoices
{
    public partial class EZInvoiceLib
    {
        /// <summary>
        /// Returns true when no shortage is reported or the inputs are incomplete, and false with
        /// ps_WarningMessage filled when the database layer reports a negative quantity. pi_Posted
        /// is unboxed with (int), so it must hold a boxed int.
        /// </summary>
        public bool MakeLotQtyWarningMessage
            (object pi_Posted, object ps_MasterKey, object ps_DetailKey, object pd_Ngay_Ct, object ps_Nh_Ct,
            object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_KhoN, object ps_Lo_Hang, DataTable po_Table, ref string ps_WarningMessage)
        {
            // The lot code is required here, unlike MakeLotQtyTable. A missing date or an empty
            // code counts as nothing to check, so the caller sees success. A DBNull code gives an
            // empty string and also returns early, but a null reference would fail on ToString.
            if (pd_Ngay_Ct == DBNull.Value || string.IsNullOrEmpty(ps_Ma_Kho.ToString()) || 
                string.IsNullOrEmpty(ps_Ma_Vt.ToString()) || string.IsNullOrEmpty(ps_Lo_Hang.ToString()))
            {
                return true;
            }

            // Every setting overwritten below is saved first so it can be written back before the
            // database call.
            string DateSep = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string DecSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string GrpSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string NegSig = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int NegPat = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string CurDecSep = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string CurGrpSep = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            CultureInfo CurCul = Thread.CurrentThread.CurrentCulture;

            // A fresh vi-VN culture with month-first short dates, '.' decimals, ',' grouping and a
            // leading '-' is installed. Text formatted while it is active therefore does not
            // depend on the user's regional settings.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("vi-VN");
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "MM/dd/yyyy";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";

            string v_Cols = string.Empty;

            DataColumn cols;
            // The working table has the same column set that SetLotQtyWarningTable copies into it.
            DataTable v_Table = new DataTable();

            cols = new DataColumn("ma_gd", typeof(string));
            v_Table.Columns.Add(cols);
            cols = new DataColumn("ma_kho", typeof(string));
            v_Table.Columns.Add(cols);
            cols = new DataColumn("ma_vt", typeof(string));
            v_Table.Columns.Add(cols);
            cols = new DataColumn("ma_lo", typeof(string));
            v_Table.Columns.Add(cols);
            cols = new DataColumn("so_luong", typeof(decimal));
            v_Table.Columns.Add(cols);

            // A pi_Posted of 0 copies nothing, so the loop below finds no rows and inlines no
            // union selects.
            if ((int)pi_Posted != 0)
            {
                // Passing ineq as false makes the helper copy every live row, whatever
                // ps_DetailKey holds.
                v_Table = SetLotQtyWarningTable(false, ps_Nh_Ct, ps_DetailKey, ps_Ma_KhoN, po_Table, v_Table);
            }

            // Names prefixed with a colon are left as placeholders; the matching values travel as
            // separate arguments in the call below.
            v_Cols += " createexpected(ma_gd) ma_gd, createexpected(ma_kho) ma_kho, createexpected(ma_vt) ma_vt," + Environment.NewLine;
            v_Cols += " createexpected(ma_lo) ma_lo, createexpected(so_luong) so_luong" + Environment.NewLine;
            v_Cols += " from table(cast(:v_table  as strtable))";
            v_Cols += " union" + Environment.NewLine;
            v_Cols += " select a.ma_gd, a.ma_kho, a.ma_vt, a.ma_lo, a.so_luong" + Environment.NewLine;
            v_Cols += " from lo_ct a, stock_filter b" + Environment.NewLine;
            v_Cols += " where a.ma_kho = b.ma_kho and b.ma_kho != :ma_kho" + Environment.NewLine;
            v_Cols += " and b.ngay_ct <= :ngay_ct and b.master_key <> :master_key" + Environment.NewLine;

            // Only rows for the same warehouse, item and lot are inlined. Object.Equals is
            // type-sensitive, so a code boxed as a non-string never matches a string cell. Each
            // match adds one select with placeholder codes and a literal quantity; three matching
            // rows of 4, -2 and 1 add three selects.
            foreach (DataRow v_Row in v_Table.Rows)
            {
                if (v_Row["ma_kho"].Equals(ps_Ma_Kho) && v_Row["ma_vt"].Equals(ps_Ma_Vt) && v_Row["ma_lo"].Equals(ps_Lo_Hang))
                {
                    v_Cols += "union" + Environment.NewLine + "select :ma_gd ma_gd, :ma_kho ma_kho, :ma_vt ma_vt," + Environment.NewLine;
                    v_Cols += ":ma_lo ma_lo, " + FormatAmount(v_Row["so_luong"], EZInstance.QuantityDecimals) + " so_luong from dual" + Environment.NewLine;
                }
            }

            // A posted value of 1 compares remain_qty alone with the stock quantity. Any other
            // value adds b.qty_so_luong to the remaining quantity before comparing.
            if ((int)pi_Posted == 1)
            {
                v_Cols += " )stock" + Environment.NewLine;
                v_Cols += " where b.ngay_ct <= :ngay_ct and a.master_key <> :master_key" + Environment.NewLine;
                v_Cols += " and a.remain_qty >= stock.so_luong" + Environment.NewLine;
            }
            else
            {
                v_Cols += " )stock" + Environment.NewLine;
                v_Cols += " where b.ngay_ct <= :ngay_ct and a.master_key <> :master_key" + Environment.NewLine;
                v_Cols += " and a.remain_qty + b.qty_so_luong >= stock.so_luong" + Environment.NewLine;
            }

            // The tail joins the grouped quantities (c) with the lots of the requested warehouse
            // and item (vt). The (+) marker on c.ma_lo keeps lots that have no grouped row, and
            // the like pattern accepts any lot code ending with :ma_lo.
            v_Cols += "     group by stock.ma_kho, stock.ma_vt, stock.ma_lo ) c, (select a.ma_lo, c.ma_vt from lotvatt_ton_ctt a, lotvatt_ton_mtt b, vt_items c" + Environment.NewLine;
            v_Cols += "     where a.master_key = b.master_key(+) and b.ma_vt = c.ma_vt and a.ma_kho = :ma_kho and c.ma_vt = :ma_vt and a.ma_lo like '%' || :ma_lo) vt" + Environment.NewLine;
            v_Cols += "     where c.ma_lo(+) = vt.ma_lo";

            // The saved values are written back onto the temporary culture, then the saved culture
            // object is reinstated.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = DateSep;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = DecSep;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = GrpSep;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = NegSig;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = NegPat;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = CurDecSep;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = CurGrpSep;
            Thread.CurrentThread.CurrentCulture = CurCul;
            {
                // These slots are filled by the database call; only the warehouse, item and
                // quantity outputs feed the message.
                string v_Lo_Ma_Vt = string.Empty;
                string v_Lo_Ma_Kho = string.Empty;
                string v_Lo_Ma_LoHang = string.Empty;
                string v_Lo_Ngay_Ct = string.Empty;
                string v_Lo_Extra1 = string.Empty;
                string v_Lo_Extra2 = string.Empty;
                {
                    decimal so_luong = 0;
                    // Receives the keys, the ref slots and the built text, and reports the
                    // resulting quantity through so_luong.
                    EZInvoiceMethod.MakeLotQtyWarningMessage
                        (EZInstance.Subsidiary, ps_MasterKey, pd_Ngay_Ct, ps_Ma_Kho, ref v_Lo_Ma_Kho, ref v_Lo_Ngay_Ct, 
                        ps_Ma_Vt, ref v_Lo_Ma_Vt, ref v_Lo_Ma_LoHang, ref v_Lo_Extra1, ref v_Lo_Extra2,
                        ps_Lo_Hang, v_Cols, ref so_luong);

                    // Example: warehouse K1 with output A, item V1 with output B and lot L9 give
                    // "K1_A, V1_B, L9_" followed by the quantity. The culture is already restored
                    // at this point, so the quantity uses the user's separators.
                    if (so_luong < 0)
                    {
                        ps_WarningMessage = ps_Ma_Kho + "_" + v_Lo_Ma_Kho + ", " + ps_Ma_Vt + "_" + v_Lo_Ma_Vt
                            + ", " + ps_Lo_Hang + "_" + FormatAmount(so_luong, EZInstance.QuantityDecimals);
                        return false;
                    }
                }
            }

            // A zero or positive quantity counts as no shortage.
            return true;
        }

        /// <summary>
        /// Appends rows to v_Table and returns that same instance.
        /// </summary>
        private DataTable SetLotQtyWarningTable(bool ineq, object ps_Nh_Ct, object ps_DetailKey, object ps_Ma_KhoN, DataTable po_Table, DataTable v_Table)
        {
            foreach (DataRow v_Row in po_Table.Rows)
            {
                // Rows pending deletion are skipped because reading their current values would
                // throw DeletedRowInaccessibleException.
                if ((v_Row.RowState != DataRowState.Deleted) && (v_Row.RowState != DataRowState.Detached))
                {
                    // With ineq true, a row is kept only when ps_DetailKey is not DBNull and the
                    // row's master_key differs from it.
                    if (ineq == false || (ps_DetailKey != DBNull.Value && !v_Row["master_key"].Equals(ps_DetailKey)))
                    {
                        DataRow new_Row;

                        new_Row = v_Table.NewRow();

                        new_Row["ma_gd"] = v_Row["ma_gd"];
                        new_Row["ma_kho"] = v_Row["ma_kho"];
                        new_Row["ma_vt"] = v_Row["ma_vt"];
                        new_Row["ma_lo"] = v_Row["ma_lo"];
                        
                        // A ps_Nh_Ct of exactly one space keeps the sign; any other value,
                        // including an empty string, negates it. Example: 5 becomes -5 when
                        // ps_Nh_Ct is "Z". The cell must hold a decimal, because unboxing DBNull
                        // throws.
                        new_Row["so_luong"] = (ps_Nh_Ct.ToString() == " ") ? 
                            (decimal)v_Row["so_luong"] : (decimal)(-1) * (decimal)v_Row["so_luong"];
                        v_Table.Rows.Add(new_Row);

                        // For "Z" with a non-empty ps_Ma_KhoN, a second row carries the unnegated
                        // quantity under ps_Ma_KhoN. Example: 5 in K1 with ps_Ma_KhoN K2 yields
                        // the rows (K1, -5) and (K2, 5).
                        if (ps_Nh_Ct.ToString() == "Z" && ps_Ma_KhoN != null && !string.IsNullOrEmpty(ps_Ma_KhoN.ToString()))
                        {
                            new_Row = v_Table.NewRow();

                            new_Row["ma_gd"] = v_Row["ma_gd"];
                            new_Row["ma_kho"] = ps_Ma_KhoN;
                            new_Row["ma_vt"] = v_Row["ma_vt"];
                            new_Row["ma_lo"] = v_Row["ma_lo"];
                            new_Row["so_luong"] = v_Row["so_luong"];
                            v_Table.Rows.Add(new_Row);
                        }
                    }
                }
            }

            return v_Table;
        }

        /// <summary>
        /// Returns the table from EZInvoiceMethod.MakeLotQuantity, or null when the date, warehouse
        /// or item is missing; the lot code is optional here. pi_Max_Rows is written into the text
        /// as a literal row limit.
        /// </summary>
        public DataTable MakeLotQtyTable(bool pb_IsOutput, int pi_Max_Rows, object pi_Posted, object ps_MasterKey, object ps_DetailKey,
            object pd_Ngay_Ct, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_KhoN, object ps_Lo_Hang, DataTable po_Table)
        {
            if (pd_Ngay_Ct == DBNull.Value || string.IsNullOrEmpty(ps_Ma_Kho.ToString()) || string.IsNullOrEmpty(ps_Ma_Vt.ToString()))
            {
                return null;
            }

            string DateSep = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string DecSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string GrpSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string NegSig = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int NegPat = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string CurDecSep = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string CurGrpSep = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            CultureInfo CurCul = Thread.CurrentThread.CurrentCulture;

            Thread.CurrentThread.CurrentCulture = new CultureInfo("vi-VN");
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "MM/dd/yyyy";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";

            string v_Cols = string.Empty;

            DataColumn cols;
            DataTable v_Table = new DataTable();

            cols = new DataColumn("ma_kho", typeof(string));
            v_Table.Columns.Add(cols);
            cols = new DataColumn("ma_vt", typeof(string));
            v_Table.Columns.Add(cols);
            cols = new DataColumn("ma_lo", typeof(string));
            v_Table.Columns.Add(cols);
            cols = new DataColumn("ngay_hh", typeof(DateTime));
            v_Table.Columns.Add(cols);
            cols = new DataColumn("ty_le", typeof(string));
            v_Table.Columns.Add(cols);
            cols = new DataColumn("ty_le1", typeof(string));
            v_Table.Columns.Add(cols);
            cols = new DataColumn("ty_le2", typeof(string));
            v_Table.Columns.Add(cols);
            cols = new DataColumn("so_luong", typeof(decimal));
            v_Table.Columns.Add(cols);

            // A nonzero pi_Posted merges the in-memory rows before inlining.
            if ((int)pi_Posted != 0)
            {
                // This four-argument overload tolerates a null or empty po_Table and always
                // negates. It also adds a mirror row under ps_Ma_KhoN without any document-type
                // check.
                v_Table = SetLotQtyTable(ps_DetailKey, ps_Ma_KhoN, po_Table, v_Table);
            }

            v_Cols += " createexpected(ma_kho) ma_kho, createexpected(ma_vt) ma_vt, createexpected(ma_lo) ma_lo," + Environment.NewLine;
            v_Cols += " createexpected(ngay_hh) ngay_hh, createexpected(ty_le) ty_le, createexpected(ty_le1) ty_le1," + Environment.NewLine;
            v_Cols += " createexpected(ty_le2) ty_le2, createexpected(so_luong) so_luong" + Environment.NewLine;
            v_Cols += " from table(cast(:v_table  as strtable))";

            foreach (DataRow v_Row in v_Table.Rows)
            {
                // Rows need a matching warehouse and item and any non-empty lot. Matched rows are
                // edited in place by the lines below.
                if (v_Row["ma_kho"].Equals(ps_Ma_Kho) && v_Row["ma_vt"].Equals(ps_Ma_Vt) && !string.IsNullOrEmpty(v_Row["ma_lo"].ToString()))
                {
                    // Null rates become 0, which the string-typed columns store as "0", so
                    // FormatAmount never receives DBNull here.
                    v_Row["ty_le"] = (v_Row["ty_le"] == DBNull.Value) ? 0 : v_Row["ty_le"];
                    v_Row["ty_le1"] = (v_Row["ty_le1"] == DBNull.Value) ? 0 : v_Row["ty_le1"];
                    v_Row["ty_le2"] = (v_Row["ty_le2"] == DBNull.Value) ? 0 : v_Row["ty_le2"];

                    // The lot code is inlined as a quoted literal with single quotes doubled, so
                    // O'K is written as 'O''K'.
                    v_Cols += " union" + Environment.NewLine + " select '" + v_Row["ma_lo"].ToString().Replace("'", "''") + "' ma_lo, ";
                    // A missing expiry date is written as a fixed literal. Otherwise
                    // ToShortDateString follows the temporary MM/dd/yyyy pattern, so the month
                    // comes first.
                    v_Cols += (v_Row["ngay_hh"] == DBNull.Value ? "'7/1/1753 9:33:32'" : "'" + ((DateTime)v_Row["ngay_hh"]).ToShortDateString() + "'") + ", ";
                    // Rates are formatted with PercentDecimals and the quantity with
                    // QuantityDecimals.
                    v_Cols += FormatAmount(v_Row["ty_le"], EZInstance.PercentDecimals) + ", " + FormatAmount(v_Row["ty_le1"], EZInstance.PercentDecimals) + ", ";
                    v_Cols += FormatAmount(v_Row["ty_le2"], EZInstance.PercentDecimals) + ", " + FormatAmount(v_Row["so_luong"], EZInstance.QuantityDecimals);
                    v_Cols += " so_luong from dual" + Environment.NewLine;
                }
            }

            // A posted value of 1 keeps only rows where b.remain_qty plus the inlined quantity is
            // not negative; other values skip that filter.
            if ((int)pi_Posted == 1)
            {
                v_Cols += " )stock" + Environment.NewLine + " from lotvatt_ton_ctt a, lotvatt_ton_mtt b" + Environment.NewLine;
                v_Cols += " where a.master_key = b.master_key(+)" + Environment.NewLine;
                v_Cols += " and a.ma_kho = :ma_kho" + Environment.NewLine;
                v_Cols += " and b.ma_vt = :ma_vt" + Environment.NewLine;
                v_Cols += " and b.remain_qty + stock.so_luong >= 0";
            }
            else
            {
                v_Cols += " )stock" + Environment.NewLine + " from lotvatt_ton_ctt a, lotvatt_ton_mtt b" + Environment.NewLine;
                v_Cols += " where a.master_key = b.master_key(+)" + Environment.NewLine;
                v_Cols += " and a.ma_kho = :ma_kho" + Environment.NewLine;
                v_Cols += " and b.ma_vt = :ma_vt";
            }

            {
                // Ordering starts with expiry date and lot, then adds one key per enabled control
                // flag and ends with quantity. Example: with DeadLineCtrl and DampCtrl on, it
                // reads Order by("ngay_hh"), ("ma_lo"), ("ty_le"), ("ty_le2"), ("so_luong").
                string v_OrderBy = " Order by(\"ngay_hh\"), (\"ma_lo\")";

                if (EZInstance.DeadLineCtrl)
                {
                    v_OrderBy += ", (\"ty_le\")";
                }
                if (EZInstance.QualityCtrl)
                {
                    v_OrderBy += ", (\"ty_le1\")";
                }
                if (EZInstance.DampCtrl)
                {
                    v_OrderBy += ", (\"ty_le2\")";
                }
                if (EZInstance.AlcoholCtrl)
                {
                    v_OrderBy += ", (\"cai_rg\")";
                }

                v_OrderBy += ", (\"so_luong\")";

                // The stored-stock branch lists lots with remaining quantity above zero, rounded
                // to the decimals in system_option. When pb_IsOutput is true, b.ngay_hh is added
                // as a column.
                v_Cols += " Union" + Environment.NewLine;
                v_Cols += string.Empty + " select b.ma_lo, ";
                v_Cols += (pb_IsOutput ? "b.ngay_hh," : string.Empty);
                v_Cols += " to_char(round(b.ty_le,c.percent_deci)) ty_le, to_char(round(b.ty_le1,c.percent_deci)) ty_le1," + Environment.NewLine;
                v_Cols += " to_char(round(b.ty_le2,c.percent_deci)) ty_le2, to_char(round(nvl(a.total_qty,0),c.quantity_deci)) so_luong" + Environment.NewLine;
                v_Cols += " from lotvatt_ton_ctt a, lotvatt_ton_mtt b," + Environment.NewLine;
                v_Cols += "      (select percent_deci, quantity_deci from system_option) c" + Environment.NewLine;
                v_Cols += " where a.master_key = b.master_key(+)" + Environment.NewLine;
                // pi_Max_Rows is formatted with zero decimals, and the ordering text follows
                // directly after the limit.
                v_Cols += " and a.ma_kho = :ma_kho and a.ma_vt = :ma_vt and rownum <= "+ FormatAmount((decimal)pi_Max_Rows, 0) + v_OrderBy + Environment.NewLine;
                v_Cols += " and b.remain_qty > 0" + Environment.NewLine;

                // When pb_IsOutput is true, ("ma_lo") is appended once more after the ordering
                // keys.
                v_Cols += (pb_IsOutput ? "order by(\"ngay_hh\")" + v_OrderBy + ", (\"ma_lo\")" : "order by(\"ngay_hh\")" + v_OrderBy);
            }

            // The culture is restored before the database call, in the same way as in
            // MakeLotQtyWarningMessage.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = DateSep;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = DecSep;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = GrpSep;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = NegSig;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = NegPat;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = CurDecSep;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = CurGrpSep;
            Thread.CurrentThread.CurrentCulture = CurCul;
            return EZInvoiceMethod.MakeLotQuantity(EZInstance.Subsidiary, ps_MasterKey, pd_Ngay_Ct, 
                ps_Ma_Kho, ps_Ma_Vt, ps_Lo_Hang, v_Cols, pi_Max_Rows);

        }

        /// <summary>
        /// Copies the live rows of po_Table, except the one keyed by ps_DetailKey, with negated
        /// quantities. It adds a positive mirror row when ps_Ma_KhoN is set.
        /// </summary>
        private DataTable SetLotQtyTable(object ps_DetailKey, object ps_Ma_KhoN, DataTable po_Table, DataTable v_Table)
        {
            // A null or empty po_Table leaves the working table unchanged, so the caller inlines
            // nothing.
            if (po_Table == null || po_Table.Rows.Count == 0)
            {
                return v_Table;
            }

            foreach (DataRow v_Row in po_Table.Rows)
            {
                // A DBNull ps_DetailKey equals a DBNull master_key, because DBNull.Value is a
                // single instance, so such rows are excluded too.
                if ((v_Row.RowState != DataRowState.Deleted) && (v_Row.RowState != DataRowState.Detached) &&
                    !v_Row["master_key"].Equals(ps_DetailKey))
                {
                    DataRow new_Row;

                    new_Row = v_Table.NewRow();

                    new_Row["ma_kho"] = v_Row["ma_kho"];
                    new_Row["ma_vt"] = v_Row["ma_vt"];
                    new_Row["ma_lo"] = v_Row["ma_lo"];
                    new_Row["ngay_hh"] = v_Row["ngay_hh"];
                    new_Row["ty_le"] = v_Row["ty_le"];
                    new_Row["ty_le1"] = v_Row["ty_le1"];
                    new_Row["ty_le2"] = v_Row["ty_le2"];
                    // Every copied quantity is negated, for example 8 becomes -8.
                    new_Row["so_luong"] = (decimal)(-1) * (decimal)v_Row["so_luong"];
                    v_Table.Rows.Add(new_Row);

                    // The mirror row puts the original 8 under ps_Ma_KhoN. A DBNull ps_Ma_KhoN
                    // gives an empty string, so no mirror row is added.
                    if (ps_Ma_KhoN != null && !string.IsNullOrEmpty(ps_Ma_KhoN.ToString()))
                    {
                        new_Row = v_Table.NewRow();

                        new_Row["ma_kho"] = ps_Ma_KhoN;
                        new_Row["ma_vt"] = v_Row["ma_vt"];
                        new_Row["ma_lo"] = v_Row["ma_lo"];
                        new_Row["ngay_hh"] = v_Row["ngay_hh"];
                        new_Row["ty_le"] = v_Row["ty_le"];
                        new_Row["ty_le1"] = v_Row["ty_le1"];
                        new_Row["ty_le2"] = v_Row["ty_le2"];
                        new_Row["so_luong"] = v_Row["so_luong"];
                        v_Table.Rows.Add(new_Row);
                    }
                }
            }

            return v_Table;
        }

        /// <summary>
        /// Like MakeLotQtyTable, but the lot code is also required. It uses the three-argument
        /// helper and returns the table from EZInvoiceMethod.MakeOutLotQuantity.
        /// </summary>
        public DataTable MakeOutLotQtyTable(bool pb_IsOutput, int pi_Max_Rows, object pi_Posted, object ps_MasterKey, object ps_DetailKey, 
            object pd_Ngay_Ct, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Lo_Hang, DataTable po_Table)
        {
            if (pd_Ngay_Ct == DBNull.Value || string.IsNullOrEmpty(ps_Ma_Kho.ToString()) || string.IsNullOrEmpty(ps_Ma_Vt.ToString()) || 
                string.IsNullOrEmpty(ps_Lo_Hang.ToString()))
            {
                return null;
            }

            string DateSep = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string DecSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string GrpSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string NegSig = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int NegPat = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string CurDecSep = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string CurGrpSep = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            CultureInfo CurCul = Thread.CurrentThread.CurrentCulture;

            Thread.CurrentThread.CurrentCulture = new CultureInfo("vi-VN");
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "MM/dd/yyyy";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";

            string v_Cols = string.Empty;

            DataColumn cols;
            DataTable v_Table = new DataTable();

            cols = new DataColumn("ma_kho", typeof(string));
            v_Table.Columns.Add(cols);
            cols = new DataColumn("ma_vt", typeof(string));
            v_Table.Columns.Add(cols);
            cols = new DataColumn("ma_lo", typeof(string));
            v_Table.Columns.Add(cols);
            cols = new DataColumn("ngay_hh", typeof(DateTime));
            v_Table.Columns.Add(cols);
            cols = new DataColumn("ty_le", typeof(string));
            v_Table.Columns.Add(cols);
            cols = new DataColumn("ty_le1", typeof(string));
            v_Table.Columns.Add(cols);
            cols = new DataColumn("ty_le2", typeof(string));
            v_Table.Columns.Add(cols);
            cols = new DataColumn("so_luong", typeof(decimal));
            v_Table.Columns.Add(cols);

            if ((int)pi_Posted != 0)
            {
                // This three-argument overload does not check po_Table for null, so po_Table must
                // be set whenever pi_Posted is nonzero. Signs come from each row's status, and no
                // mirror rows are made.
                v_Table = SetLotQtyTable(ps_DetailKey, po_Table, v_Table);
            }

            v_Cols += " createexpected(ma_kho) ma_kho, createexpected(ma_vt) ma_vt, createexpected(ma_lo) ma_lo," + Environment.NewLine;
            v_Cols += " createexpected(ngay_hh) ngay_hh, createexpected(ty_le) ty_le, createexpected(ty_le1) ty_le1," + Environment.NewLine;
            v_Cols += " createexpected(ty_le2) ty_le2, createexpected(so_luong) so_luong" + Environment.NewLine;
            v_Cols += " from table(cast(:v_table  as strtable))";

            // Inlining works as in MakeLotQtyTable: null rates become "0", quotes in lot codes are
            // doubled, and dates are month-first.
            foreach (DataRow v_Row in v_Table.Rows)
            {
                if (v_Row["ma_kho"].Equals(ps_Ma_Kho) && v_Row["ma_vt"].Equals(ps_Ma_Vt) && !string.IsNullOrEmpty(v_Row["ma_lo"].ToString()))
                {
                    v_Row["ty_le"] = (v_Row["ty_le"] == DBNull.Value) ? 0 : v_Row["ty_le"];
                    v_Row["ty_le1"] = (v_Row["ty_le1"] == DBNull.Value) ? 0 : v_Row["ty_le1"];
                    v_Row["ty_le2"] = (v_Row["ty_le2"] == DBNull.Value) ? 0 : v_Row["ty_le2"];

                    v_Cols += " union" + Environment.NewLine + " select '" + v_Row["ma_lo"].ToString().Replace("'", "''") + "' ma_lo, ";
                    v_Cols += (v_Row["ngay_hh"] == DBNull.Value ? "'7/1/1753 9:33:32'" : "'" + ((DateTime)v_Row["ngay_hh"]).ToShortDateString() + "'") + ", ";
                    v_Cols += FormatAmount(v_Row["ty_le"], EZInstance.PercentDecimals) + ", " + FormatAmount(v_Row["ty_le1"], EZInstance.PercentDecimals) + ", ";
                    v_Cols += FormatAmount(v_Row["ty_le2"], EZInstance.PercentDecimals) + ", " + FormatAmount(v_Row["so_luong"], EZInstance.QuantityDecimals);
                    v_Cols += " so_luong from dual" + Environment.NewLine;
                }
            }

            // A posted value of 1 appends a subquery that adds the lo_ct quantities for the lot to
            // the cic_temp total for the same lot up to :ngay_ct.
            if ((int)pi_Posted == 1)
            {
                v_Cols += " )lo_row1=" + Environment.NewLine;
                v_Cols += " (select sum(lo_row2.so_luong) total_qty from" + Environment.NewLine;
                v_Cols += "     (select so_luong from lo_ct where ma_kho = :ma_kho and ma_vt = :ma_vt and ma_lo = :ma_lo" + Environment.NewLine;
                v_Cols += "     Union all" + Environment.NewLine;
                v_Cols += "     SELECT SUM(a.so_luong) so_luong" + Environment.NewLine;
                v_Cols += "     FROM cic_temp a WHERE a.ngay_ct <=:ngay_ct and a.ma_kho = :ma_kho and a.ma_vt = :ma_vt" + Environment.NewLine;
                v_Cols += "     and a.ma_lo = :ma_lo group by a.ma_kho, a.ma_vt, a.ma_lo" + Environment.NewLine;
                v_Cols += " )lo_row2)" + Environment.NewLine;
            }
            else
            {
                // Any other posted value closes the inline rows with an always-true predicate.
                v_Cols += " )lo_row1" + Environment.NewLine;
                v_Cols += " where 1=1 ";
            }

            {
                // Built the same way as the ordering in MakeLotQtyTable, from the same control
                // flags.
                string v_OrderBy = " Order by(\"ngay_hh\"), (\"ma_lo\")";

                if (EZInstance.DeadLineCtrl)
                {
                    v_OrderBy += ", (\"ty_le\")";
                }
                if (EZInstance.QualityCtrl)
                {
                    v_OrderBy += ", (\"ty_le1\")";
                }
                if (EZInstance.DampCtrl)
                {
                    v_OrderBy += ", (\"ty_le2\")";
                }
                if (EZInstance.AlcoholCtrl)
                {
                    v_OrderBy += ", (\"cai_rg\")";
                }

                v_OrderBy += ", (\"so_luong\")";

                // This stored-stock branch is the same as the one in MakeLotQtyTable, including
                // the literal row limit.
                v_Cols += " Union" + Environment.NewLine;
                v_Cols += string.Empty + " select b.ma_lo, ";
                v_Cols += (pb_IsOutput ? "b.ngay_hh," : string.Empty);
                v_Cols += " to_char(round(b.ty_le,c.percent_deci)) ty_le, to_char(round(b.ty_le1,c.percent_deci)) ty_le1," + Environment.NewLine;
                v_Cols += " to_char(round(b.ty_le2,c.percent_deci)) ty_le2, to_char(round(nvl(a.total_qty,0),c.quantity_deci)) so_luong" + Environment.NewLine;
                v_Cols += " from lotvatt_ton_ctt a, lotvatt_ton_mtt b," + Environment.NewLine;
                v_Cols += "      (select percent_deci, quantity_deci from system_option) c" + Environment.NewLine;
                v_Cols += " where a.master_key = b.master_key(+)" + Environment.NewLine;
                v_Cols += " and a.ma_kho = :ma_kho and a.ma_vt = :ma_vt and rownum <= " + FormatAmount((decimal)pi_Max_Rows, 0) + v_OrderBy + Environment.NewLine;
                v_Cols += " and b.remain_qty > 0" + Environment.NewLine;

                v_Cols += (pb_IsOutput ? "order by(\"ngay_hh\")" + v_OrderBy + ", (\"ma_lo\")" : "order by(\"ngay_hh\")" + v_OrderBy);
            }

            // The culture is restored before the database call, as in the other two methods.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = DateSep;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = DecSep;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = GrpSep;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = NegSig;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = NegPat;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = CurDecSep;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = CurGrpSep;
            Thread.CurrentThread.CurrentCulture = CurCul;
            return EZInvoiceMethod.MakeOutLotQuantity(EZInstance.Subsidiary, ps_MasterKey, pd_Ngay_Ct,
                ps_Ma_Kho, ps_Ma_Vt, ps_Lo_Hang, v_Cols, pi_Max_Rows);
        }

        /// <summary>
        /// Copies the live rows of po_Table, except the one keyed by ps_DetailKey, with no mirror
        /// rows. po_Table must have a status column.
        /// </summary>
        private DataTable SetLotQtyTable(object ps_DetailKey, DataTable po_Table, DataTable v_Table)
        {
            foreach (DataRow v_Row in po_Table.Rows)
            {
                if ((v_Row.RowState != DataRowState.Deleted) && (v_Row.RowState != DataRowState.Detached) &&
                    !v_Row["master_key"].Equals(ps_DetailKey))
                {
                    DataRow new_Row;

                    new_Row = v_Table.NewRow();

                    new_Row["ma_kho"] = v_Row["ma_kho"];
                    new_Row["ma_vt"] = v_Row["ma_vt"];
                    new_Row["ma_lo"] = v_Row["ma_lo"];
                    new_Row["ngay_hh"] = v_Row["ngay_hh"];
                    new_Row["ty_le"] = v_Row["ty_le"];
                    new_Row["ty_le1"] = v_Row["ty_le1"];
                    new_Row["ty_le2"] = v_Row["ty_le2"];
                    // A status of exactly one space keeps the sign; any other status negates it,
                    // so status "X" with 3 gives -3.
                    new_Row["so_luong"] = (v_Row["status"].ToString() == " ") ? 
                        (decimal)v_Row["so_luong"] : (decimal)(-1) * (decimal)v_Row["so_luong"];
                    v_Table.Rows.Add(new_Row);
                }
            }

            return v_Table;
        }
    }
}
