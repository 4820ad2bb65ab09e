/*
 * Lets stock checks count a voucher's rows that are still in memory. Each public method turns the
 * rows of po_Table into signed quantity rows through a makeData overload and writes them as
 * literal SELECT ... UNION ALL rows into a SQL script that fills a temp table (#ctghep or #fifo).
 * It then hands that script to an EZInvoiceMethod routine that runs the stock query.
 * StockMakeQtyWarningMessage turns the returned quantity, min and max into warning text and a
 * pass/fail result, while the two MakeStockLotQtyTable overloads return lo_hang rows ranked by the
 * enabled EZInstance control flags. While the script text is built, every public method swaps the
 * thread culture for a fixed en-US setup and restores it before the database call.
 */
using System;
using System.Data;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public partial class EZInvoiceLib
    {
        /// <summary>
        /// Returns false only after saving (pb_Before false) when the quantity is negative or lies
        /// outside a min/max range whose bounds differ; every other path returns true.
        /// ps_WarningMessage is assigned only on warning paths, so otherwise it keeps the caller's
        /// value. pi_Column decides which key must be present and which message layout is used: 1
        /// uses ma_kho, 2 ma_ke, 3 lo_hang, and 4 is chosen by the LotNumberCtrl and LocationCtrl
        /// flags.
        /// </summary>
        public bool StockMakeQtyWarningMessage(int pi_Column, bool pb_Before, object pi_Posted, object ps_MasterKey, object ps_DetailKey, object pd_Ngay_Ct,
            object ps_Nh_Ct, object ps_Ma_Kho, object ps_Ma_Ke, object ps_Lo_Hang, object ps_Ma_Vt, object ps_Ma_KhoN, object ps_Ma_KeN, DataTable po_Table, ref string ps_WarningMessage)
        {
            #region Setup
            // With a key missing there is nothing to check, so the method returns true with no
            // message. DBNull keys count as empty because DBNull.ToString() returns an empty
            // string, but a null reference would throw here. Because && binds tighter than ||,
            // ma_ke is required only for column 2 and lo_hang only for column 3.
            if (pd_Ngay_Ct == DBNull.Value || string.IsNullOrEmpty(ps_Ma_Kho.ToString()) || string.IsNullOrEmpty(ps_Ma_Vt.ToString())
                    || ((pi_Column == 2 && string.IsNullOrEmpty(ps_Ma_Ke.ToString()) || (pi_Column == 3 && string.IsNullOrEmpty(ps_Lo_Hang.ToString())))))
                return true;
            
            // The current short date pattern and number and currency separators are saved so they
            // can be written back once the script text is built.
            var ls_DateFormat = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;

            var ls_ND = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            var ls_NG = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            var ls_Neg = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            var li_Pat = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            var ls_CD = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            var ls_CG = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            // A reference to the culture object itself is also kept, and the last restore step
            // assigns it back to the thread.
            var lci_temp01 = System.Threading.Thread.CurrentThread.CurrentCulture;

            // A new en-US CultureInfo is installed and adjusted, so the caller's culture object is
            // never modified. While it is in force, ToShortDateString yields dd/MM/yyyy and the
            // number settings use '.' as the decimal separator and ',' as the group separator for
            // the SQL literals.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(("en-US"));
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = ("dd/MM/yyyy");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = (".");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = (",");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = ("-");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = (1);
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = (".");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = (",");
            #endregion

            // The five-column table is filled by makeData, and its column names are the ones read
            // back when the #ctghep literals are written.
            string ls_SQL = string.Empty;
            var lo_Col1 = new DataColumn("ma_kho", typeof(String));
            var lo_Col2 = new DataColumn("ma_vt", typeof(String));
            var lo_Col3 = new DataColumn("ma_ke", typeof(String));
            var lo_Col4 = new DataColumn("lo_hang", typeof(String));
            var lo_Col5 = new DataColumn("so_luong", typeof(Decimal));
            var ldt_Table = new DataTable();

            ldt_Table.Columns.Add(lo_Col1);
            ldt_Table.Columns.Add(lo_Col2);
            ldt_Table.Columns.Add(lo_Col3);
            ldt_Table.Columns.Add(lo_Col4);
            ldt_Table.Columns.Add(lo_Col5);

            // pi_Posted is unboxed, so it must hold a boxed int; DBNull or a boxed decimal would
            // throw. Zero skips makeData and leaves the table empty, so #ctghep then holds only
            // the filler row. makeData returns the same table it was given.
            if ((int) pi_Posted != 0)
                ldt_Table = makeData(pb_Before, ps_Nh_Ct, ps_DetailKey, ps_Ma_KhoN, ps_Ma_KeN, po_Table, ldt_Table);
            
            #region Tạo chuỗi tạm để thống kê số lương trong ctghep của tbl
            // The script opens with a SELECT ... INTO that creates #ctghep from a derived table of
            // literal rows, and it reaches the query as ls_SQL.
            ls_SQL += "SELECT ctghep.ma_kho " + "\n";
            ls_SQL += ", ctghep.ma_ke " + "\n";
            ls_SQL += ", ctghep.lo_hang " + "\n";
            ls_SQL += ", ctghep.ma_vt " + "\n";
            ls_SQL += ", ctghep.so_luong " + "\n";
            ls_SQL += "INTO #ctghep \n";
            ls_SQL += "FROM \n";
            ls_SQL += "( \n";

            // Each row becomes one SELECT of quoted text values plus a formatted so_luong, chained
            // with UNION ALL. Single quotes inside values are doubled, so a value such as O'K
            // stays inside its SQL string literal.
            foreach (DataRow ctghep in ldt_Table.Rows)
            {
                ls_SQL += "      SELECT '" + ctghep["ma_kho"].ToString().Replace("'", "''")
                        + "', '" + ctghep["ma_ke"].ToString().Replace("'", "''")
                        + "', '" + ctghep["lo_hang"].ToString().Replace("'", "''")
                        + "', '" + ctghep["ma_vt"].ToString().Replace("'", "''")
                        + "', " + FormatAmount(ctghep["so_luong"], EZInstance.QuantityDecimals) + " UNION ALL \n";
            }

            // The closing filler row ends the UNION ALL chain and keeps the derived table valid
            // when there are no rows. Its NULL keys and zero quantity are also inserted into
            // #ctghep.
            ls_SQL += "      SELECT NULL, NULL, NULL, NULL, 0 \n";
            // The alias list names the derived columns in the order the literals were written
            // (ma_kho, ma_ke, lo_hang, ma_vt, so_luong), which differs from the order of the outer
            // SELECT list.
            ls_SQL += ") ctghep (ma_kho, ma_ke, lo_hang, ma_vt, so_luong) \n";

            #endregion

            // The restore runs before the database call, so the call and the caller see the
            // caller's culture again; the final assignment puts the saved culture object back.
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = ls_DateFormat;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ls_ND;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ls_NG;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = ls_Neg;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = li_Pat;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ls_CD;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ls_CG;
            System.Threading.Thread.CurrentThread.CurrentCulture = lci_temp01;
            
            // These are filled through ref arguments by the query; ls_Ten_Kho, ls_Ten_Vt and
            // ls_Ten_Ke feed the messages below.
            string ls_Ten_Vt = string.Empty, ls_Ctrl = string.Empty, ls_Ten_Ke = string.Empty, ls_Ma_Ke1 = string.Empty,
                   ls_Dvt = string.Empty, ls_Ten_Dvt = string.Empty, ls_Ten_Kho = string.Empty, ls_Ma_Kho1 = string.Empty;
            // lf_Guess_Qty is the quantity the query returns for testing, and lf_Min_Qty and
            // lf_Max_Qty bound the range check done after saving.
            decimal lf_Guess_Qty = 0, lf_Min_Qty = 0, lf_Max_Qty = 0;

            //Run the query in order to check
            EZInvoiceMethod.StockMakeQtyWarningMessage
            (EZInstance.Subsidiary, ps_MasterKey, pd_Ngay_Ct, ps_Ma_Kho, ref ls_Ten_Kho, ref ls_Ma_Kho1, ps_Ma_Ke, ref ls_Ten_Ke, ref ls_Ma_Ke1
            ,ps_Lo_Hang, ps_Ma_Vt, ref ls_Ten_Vt, ref ls_Ctrl, ref ls_Dvt, ref ls_Ten_Dvt, ls_SQL, ref lf_Guess_Qty, ref lf_Min_Qty, ref lf_Max_Qty);

            // Before saving, any non-zero quantity builds a message but the method still returns
            // true; after saving, only a negative quantity enters this branch. A zero quantity
            // before saving skips both branches. For example, pb_Before false with lf_Guess_Qty -3
            // sets a message and returns false.
            if (((pb_Before == true && lf_Guess_Qty != 0) || (pb_Before == false && lf_Guess_Qty < 0)))
            {
                // Branch order settles column 4: with both LotNumberCtrl and LocationCtrl set, the
                // lo_hang message wins because its test comes before the ma_ke test. A pi_Column
                // outside 1 to 4 sets no message.
                if ((pi_Column == 1 || (pi_Column == 4 && !EZInstance.LotNumberCtrl && !EZInstance.LocationCtrl)))
                    ps_WarningMessage = ps_Ma_Kho + " - " + ls_Ten_Kho + " - " + ps_Ma_Vt + " - " + ls_Ten_Vt + " - Số lượng tồn kho: " + FormatAmount(lf_Guess_Qty, EZInstance.QuantityDecimals);
                else if ((pi_Column == 3 || (pi_Column == 4 && EZInstance.LotNumberCtrl)))
                    ps_WarningMessage = "Lô hàng: " + ps_Lo_Hang + " - " + ps_Ma_Vt + " - " + ls_Ten_Vt + " - Số lượng tồn kho: " + FormatAmount(lf_Guess_Qty, EZInstance.QuantityDecimals);
                else if ((pi_Column == 2 || (pi_Column == 4 && EZInstance.LocationCtrl)))
                    ps_WarningMessage = ps_Ma_Ke + " - " + ls_Ten_Ke + " - " + ps_Ma_Vt + " - " + ls_Ten_Vt + " - Số lượng tồn kho: " + FormatAmount(lf_Guess_Qty, EZInstance.QuantityDecimals);

                // Only the negative case after saving fails here; before saving, the message is
                // returned together with true.
                if (pb_Before == false && lf_Guess_Qty < 0)
                    return false;
            }
            else if (pb_Before == false && lf_Min_Qty != lf_Max_Qty)
            {
                // Reached only after saving, with a quantity of zero or more and with min
                // different from max; equal bounds, such as both zero, skip the check. For
                // example, with min 10 and max 100, a quantity of 5 or 120 gives this message and
                // false, while 50 passes.
                if (lf_Guess_Qty < lf_Min_Qty || lf_Guess_Qty > lf_Max_Qty)
                {
                    // The message shows the quantity and both bounds, each formatted with
                    // EZInstance.QuantityDecimals.
                    ps_WarningMessage = ps_Ma_Kho + " - " + ls_Ten_Kho + " - " + ps_Ma_Vt + " - " + ls_Ten_Vt + " -> SL tồn kho: " + FormatAmount(lf_Guess_Qty, EZInstance.QuantityDecimals) + " - " +
                                        "Min: " + FormatAmount(lf_Min_Qty, EZInstance.QuantityDecimals) + " - Max: " + FormatAmount(lf_Max_Qty, EZInstance.QuantityDecimals);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns ranked lo_hang rows for one ma_kho, ma_ke and ma_vt, or null when the date,
        /// ma_kho, ma_vt or lo_hang is missing. pb_IsOutput limits rows to a positive so_luong, and
        /// pi_Max_Rows caps how many rows are returned. The table itself comes from
        /// EZInvoiceMethod.MakeStockLotQuantity, which receives the script built here.
        /// </summary>
        public DataTable MakeStockLotQtyTable(bool pb_IsOutput, int pi_Max_Rows, object pi_Posted, object ps_MasterKey, object ps_DetailKey, object pd_Ngay_Ct,
            object ps_Ma_Kho, object ps_Ma_Ke, object ps_Ma_Vt, object ps_Ma_KhoN, object ps_Lo_Hang, DataTable po_Table)
        {
            #region Setup
            // Unlike the warning check, this requires lo_hang and does not test ma_ke; DBNull
            // counts as empty through its empty ToString().
            if (pd_Ngay_Ct == DBNull.Value || string.IsNullOrEmpty(ps_Ma_Kho.ToString()) || string.IsNullOrEmpty(ps_Ma_Vt.ToString()) || string.IsNullOrEmpty(ps_Lo_Hang.ToString()))
                return null;

            // Same culture snapshot as in StockMakeQtyWarningMessage; here the fixed pattern also
            // controls how han_dung literals are written.
            var ls_DateFormat = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;

            var ls_ND = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            var ls_NG = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            var ls_Neg = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            var li_Pat = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            var ls_CD = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            var ls_CG = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            var lci_temp01 = System.Threading.Thread.CurrentThread.CurrentCulture;

            // Under this setup, ToShortDateString below writes han_dung as dd/MM/yyyy no matter
            // what the caller's culture is.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(("en-US"));
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = ("dd/MM/yyyy");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = (".");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = (",");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = ("-");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = (1);
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = (".");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = (",");
            #endregion
            
            // han_dung is typed DateTime, which lets the loop cast it back with (DateTime); the
            // three ty_le columns are typed String.
            string ls_SQL = string.Empty;
            DataColumn lo_Col1 = new DataColumn("ma_kho", typeof(String));
            DataColumn lo_Col2 = new DataColumn("ma_ke", typeof(String));
            DataColumn lo_Col3 = new DataColumn("ma_vt", typeof(String));
            DataColumn lo_Col4 = new DataColumn("lo_hang", typeof(String));
            DataColumn lo_Col5 = new DataColumn("han_dung", typeof(DateTime));
            DataColumn lo_Col6 = new DataColumn("ty_le_han_dung", typeof(String));
            DataColumn lo_Col7 = new DataColumn("ty_le_chat_luong", typeof(String));
            DataColumn lo_Col8 = new DataColumn("ty_le_do_kho", typeof(String));
            DataColumn lo_Col9 = new DataColumn("so_luong", typeof(Decimal));
            DataTable ldt_Table = new DataTable();

            ldt_Table.Columns.Add(lo_Col1);
            ldt_Table.Columns.Add(lo_Col2);
            ldt_Table.Columns.Add(lo_Col3);
            ldt_Table.Columns.Add(lo_Col4);
            ldt_Table.Columns.Add(lo_Col5);
            ldt_Table.Columns.Add(lo_Col6);
            ldt_Table.Columns.Add(lo_Col7);
            ldt_Table.Columns.Add(lo_Col8);
            ldt_Table.Columns.Add(lo_Col9);

            // The four-argument makeData always leaves out the row whose detailkey equals
            // ps_DetailKey, so that row is never counted here.
            if ((int) pi_Posted != 0)
                ldt_Table = makeData(ps_DetailKey, ps_Ma_KhoN, po_Table, ldt_Table);
            
            #region Tạo chuỗi tạm để thống kê số lương trong fifo của tbl
            ls_SQL += "SELECT  \n";
            ls_SQL += "      fifo.lo_hang\n";
            ls_SQL += "     ,fifo.han_dung\n";
            ls_SQL += "     ,fifo.ty_le_han_dung\n";
            ls_SQL += "     ,fifo.ty_le_chat_luong\n";
            ls_SQL += "     ,fifo.ty_le_do_kho\n";
            ls_SQL += "     ,fifo.so_luong\n";
            ls_SQL += "INTO #fifo \n";
            ls_SQL += "FROM \n";
            ls_SQL += "( \n";

            // Only rows with the requested ma_kho, ma_vt and ma_ke and a non-empty lo_hang become
            // #fifo literals. Equals on these boxed values compares strings by value and
            // case-sensitively, and it returns false when the types differ.
            foreach (DataRow fifo in ldt_Table.Rows)
            {
                if (fifo["ma_kho"].Equals(ps_Ma_Kho) && fifo["ma_vt"].Equals(ps_Ma_Vt) && fifo["ma_ke"].Equals(ps_Ma_Ke) && !string.IsNullOrEmpty(fifo["lo_hang"].ToString()))
                {
                    // Missing ratios are set to 0 in the row itself before formatting, so
                    // FormatAmount never receives DBNull for them; ldt_Table is changed in place.
                    fifo["ty_le_han_dung"] = fifo["ty_le_han_dung"] == DBNull.Value ? (object) 0 : fifo["ty_le_han_dung"];
                    fifo["ty_le_chat_luong"] = fifo["ty_le_chat_luong"] == DBNull.Value ? (object) 0 : fifo["ty_le_chat_luong"];
                    fifo["ty_le_do_kho"] = fifo["ty_le_do_kho"] == DBNull.Value ? (object) 0 : fifo["ty_le_do_kho"];

                    // han_dung becomes NULL or a quoted dd/MM/yyyy string. The values follow the
                    // alias order: lo_hang, han_dung, the three ratios, then so_luong.
                    ls_SQL += "      SELECT '" + fifo["lo_hang"].ToString().Replace("'", "''") + "', "
                            + (fifo["han_dung"] == DBNull.Value ? "NULL" : "'" + ((DateTime) fifo["han_dung"]).ToShortDateString() + "'")
                            + ", " + FormatAmount(fifo["ty_le_han_dung"], EZInstance.PercentDecimals)
                            + ", " + FormatAmount(fifo["ty_le_chat_luong"], EZInstance.PercentDecimals)
                            + ", " + FormatAmount(fifo["ty_le_do_kho"], EZInstance.PercentDecimals)
                            + ", " + FormatAmount(fifo["so_luong"], EZInstance.QuantityDecimals) + " UNION ALL \n";
                }
            }

            // A pi_Posted of 1 keeps the literal rows and drops only the NULL filler row. Any
            // other value, including one like 2 that still ran makeData, hits WHERE 1 = 0 and
            // creates #fifo with its columns but no rows.
            if ((int) pi_Posted == 1)
            {
                ls_SQL += "      SELECT NULL, NULL, 0, 0, 0, 0 \n";
                ls_SQL += ") fifo (lo_hang, han_dung, ty_le_han_dung, ty_le_chat_luong, ty_le_do_kho, so_luong) \nWHERE fifo.lo_hang IS NOT NULL \n";
            }
            else
            {
                ls_SQL += "      SELECT NULL, NULL, 0, 0, 0, 0 \n";
                ls_SQL += ") fifo (lo_hang, han_dung, ty_le_han_dung, ty_le_chat_luong, ty_le_do_kho, so_luong) \nWHERE 1 = 0 \n";
            }
            #endregion

            #region Order condition
            // The ranking always ends with lo_hang as the last tie-breaker, and each enabled flag
            // adds a key before it in this fixed order. For example, DeadLineCtrl plus QualityCtrl
            // gives OVER(ORDER BY han_dung, ty_le_chat_luong DESC, lo_hang). The leading ' *,'
            // lets the same text follow both SELECT and SELECT TOP n.
            var ls_OrderText = " *, ROW_NUMBER() OVER(ORDER BY ";

            // The earliest han_dung ranks first; in ascending order SQL Server places NULL dates
            // before any date.
            if (EZInstance.DeadLineCtrl)
                ls_OrderText += "han_dung, ";

            // ty_le_chat_luong is sorted descending, so the highest value ranks first.
            if (EZInstance.QualityCtrl)
                ls_OrderText += "ty_le_chat_luong DESC, ";

            if (EZInstance.DampCtrl)
                ls_OrderText += "ty_le_do_kho, ";

            // With AlcoholCtrl set, the largest so_luong ranks first.
            if (EZInstance.AlcoholCtrl)
                ls_OrderText += "so_luong DESC, ";

            ls_OrderText += "lo_hang) AS stt";
            #endregion

            // If #fifo has any qualifying row (for output, one with so_luong > 0), only the first
            // pi_Max_Rows qualifying rows by stt are returned. Otherwise the ELSE branch returns
            // the full ordered set.
            ls_SQL = ls_SQL + "IF EXISTS(SELECT 1 FROM #fifo" + (pb_IsOutput ? " WHERE so_luong > 0" : string.Empty);
            ls_SQL += ") \n";
            ls_SQL += "BEGIN \n";
            // TOP takes pi_Max_Rows formatted with zero decimals, and the optional so_luong > 0
            // filter repeats the one in IF EXISTS so both look at the same rows.
            ls_SQL += "      SELECT TOP " + FormatAmount((decimal) pi_Max_Rows, 0) + ls_OrderText + " FROM #fifo" + (pb_IsOutput ? " WHERE so_luong > 0" : string.Empty) + " ORDER BY stt \n";
            ls_SQL += "END \n";
            // The ELSE branch runs only when its own filter matches nothing in #fifo, so in either
            // mode it returns the column layout, including stt, with no rows.
            ls_SQL += "ELSE \n";
            ls_SQL += "BEGIN \n";
            ls_SQL += pb_IsOutput ? "      SELECT" + ls_OrderText + " FROM #fifo WHERE so_luong > 0 ORDER BY stt \n" : "      SELECT" + ls_OrderText + " FROM #fifo ORDER BY stt \n";
            ls_SQL += "END \n";

            // The culture is restored before MakeStockLotQuantity runs, as in the warning check.
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = ls_DateFormat;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ls_ND;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ls_NG;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = ls_Neg;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = li_Pat;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ls_CD;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ls_CG;
            System.Threading.Thread.CurrentThread.CurrentCulture = lci_temp01;

            // pi_Max_Rows is passed on here as well as being written into the TOP clause.
            return EZInvoiceMethod.MakeStockLotQuantity
            (EZInstance.Subsidiary, ps_MasterKey, pd_Ngay_Ct, ps_Ma_Kho, ps_Ma_Ke, ps_Ma_Vt, ps_Lo_Hang, ls_SQL, pi_Max_Rows);
        }

        /// <summary>
        /// Returns ranked lo_hang rows for one ma_kho and ma_vt across every ma_ke, or null when
        /// the date, ma_kho or ma_vt is missing. Unlike the overload above, it has no row cap and
        /// no so_luong filter, and it takes no detail key.
        /// </summary>
        public DataTable MakeStockLotQtyTable(object pi_Posted, object ps_MasterKey, object pd_Ngay_Ct, object ps_Ma_Kho, object ps_Ma_Vt, DataTable po_Table)
        {
            #region Setup
            if (pd_Ngay_Ct == DBNull.Value || string.IsNullOrEmpty(ps_Ma_Kho.ToString()) || string.IsNullOrEmpty(ps_Ma_Vt.ToString()))
                return null;

            var ls_DateFormat = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;

            var ls_ND = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            var ls_NG = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            var ls_Neg = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            var li_Pat = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            var ls_CD = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            var ls_CG = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            var lci_temp01 = System.Threading.Thread.CurrentThread.CurrentCulture;

            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(("en-US"));
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = ("dd/MM/yyyy");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = (".");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = (",");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = ("-");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = (1);
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = (".");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = (",");
            #endregion

            string ls_SQL = string.Empty;
            DataColumn lo_Col1 = new DataColumn("ma_kho", typeof(String));
            DataColumn lo_Col2 = new DataColumn("ma_ke", typeof(String));
            DataColumn lo_Col3 = new DataColumn("ma_vt", typeof(String));
            DataColumn lo_Col4 = new DataColumn("lo_hang", typeof(String));
            DataColumn lo_Col5 = new DataColumn("han_dung", typeof(DateTime));
            DataColumn lo_Col6 = new DataColumn("ty_le_han_dung", typeof(String));
            DataColumn lo_Col7 = new DataColumn("ty_le_chat_luong", typeof(String));
            DataColumn lo_Col8 = new DataColumn("ty_le_do_kho", typeof(String));
            DataColumn lo_Col9 = new DataColumn("so_luong", typeof(Decimal));
            DataTable ldt_Table = new DataTable();

            ldt_Table.Columns.Add(lo_Col1);
            ldt_Table.Columns.Add(lo_Col2);
            ldt_Table.Columns.Add(lo_Col3);
            ldt_Table.Columns.Add(lo_Col4);
            ldt_Table.Columns.Add(lo_Col5);
            ldt_Table.Columns.Add(lo_Col6);
            ldt_Table.Columns.Add(lo_Col7);
            ldt_Table.Columns.Add(lo_Col8);
            ldt_Table.Columns.Add(lo_Col9);

            // With DBNull.Value as the detail key, rows whose detailkey is DBNull are left out,
            // since DBNull.Value is a single instance and Equals matches it. As the second ma_kho
            // it adds no mirror rows, because DBNull.ToString() is empty.
            if ((int) pi_Posted != 0)
                ldt_Table = makeData(DBNull.Value, DBNull.Value, po_Table, ldt_Table);
            
            #region Tạo chuỗi tạm để thống kê số lương trong fifo của tbl
            // This #fifo also carries ma_ke, since rows from every ma_ke are gathered here.
            ls_SQL += "SELECT  \n";
            ls_SQL += "      fifo.ma_ke\n";
            ls_SQL += "     ,fifo.lo_hang\n";
            ls_SQL += "     ,fifo.han_dung\n";
            ls_SQL += "     ,fifo.ty_le_han_dung\n";
            ls_SQL += "     ,fifo.ty_le_chat_luong\n";
            ls_SQL += "     ,fifo.ty_le_do_kho\n";
            ls_SQL += "     ,fifo.so_luong\n";
            ls_SQL += "INTO #fifo \n";
            ls_SQL += "FROM \n";
            ls_SQL += "( \n";

            // Rows match on ma_kho and ma_vt with a non-empty lo_hang. ma_ke is written into each
            // literal, so the same lo_hang under different ma_ke values stays as separate rows.
            foreach (DataRow fifo in ldt_Table.Rows)
            {
                if (fifo["ma_kho"].Equals(ps_Ma_Kho) && fifo["ma_vt"].Equals(ps_Ma_Vt) && !string.IsNullOrEmpty(fifo["lo_hang"].ToString()))
                {
                    // Missing ratios get the same in-place zero default as in the overload above.
                    fifo["ty_le_han_dung"] = fifo["ty_le_han_dung"] == DBNull.Value ? (object) 0 : fifo["ty_le_han_dung"];
                    fifo["ty_le_chat_luong"] = fifo["ty_le_chat_luong"] == DBNull.Value ? (object) 0 : fifo["ty_le_chat_luong"];
                    fifo["ty_le_do_kho"] = fifo["ty_le_do_kho"] == DBNull.Value ? (object) 0 : fifo["ty_le_do_kho"];

                    ls_SQL += "      SELECT '" + fifo["ma_ke"].ToString().Replace("'", "''")
                            + "', '" + fifo["lo_hang"].ToString().Replace("'", "''") + "', "
                            + (fifo["han_dung"] != DBNull.Value ? "'" + ((DateTime) fifo["han_dung"]).ToShortDateString() + "'" : "NULL")
                            + ", " + FormatAmount(fifo["ty_le_han_dung"], EZInstance.PercentDecimals)
                            + ", " + FormatAmount(fifo["ty_le_chat_luong"], EZInstance.PercentDecimals)
                            + ", " + FormatAmount(fifo["ty_le_do_kho"], EZInstance.PercentDecimals)
                            + ", " + FormatAmount(fifo["so_luong"], EZInstance.QuantityDecimals) + " UNION ALL \n";
                }
            }

            // As above, only a pi_Posted of 1 keeps the literal rows, and every other value leaves
            // #fifo empty.
            if ((int) pi_Posted == 1)
            {
                ls_SQL += "      SELECT NULL, NULL, NULL, 0, 0, 0, 0 \n";
                ls_SQL += ") fifo (ma_ke, lo_hang, han_dung, ty_le_han_dung, ty_le_chat_luong, ty_le_do_kho, so_luong) \nWHERE fifo.lo_hang IS NOT NULL \n";
            }
            else
            {
                ls_SQL += "      SELECT NULL, NULL, NULL, 0, 0, 0, 0 \n";
                ls_SQL += ") fifo (ma_ke, lo_hang, han_dung, ty_le_han_dung, ty_le_chat_luong, ty_le_do_kho, so_luong) \nWHERE 1 = 0 \n";
            }
            #endregion

            #region Order condition
            // With LocationCtrl set, ma_ke becomes the first sort key, so rows are grouped by
            // ma_ke before the other keys apply.
            var ls_OrderText = " *, ROW_NUMBER() OVER(ORDER BY ";

            if (EZInstance.LocationCtrl)
                ls_OrderText += "ma_ke, ";

            if (EZInstance.DeadLineCtrl)
                ls_OrderText += "han_dung, ";

            if (EZInstance.QualityCtrl)
                ls_OrderText += "ty_le_chat_luong DESC, ";

            if (EZInstance.DampCtrl)
                ls_OrderText += "ty_le_do_kho, ";

            if (EZInstance.AlcoholCtrl)
                ls_OrderText += "so_luong DESC, ";

            ls_OrderText += "lo_hang) AS stt";
            #endregion

            // The result is a single SELECT of every #fifo row ordered by stt; when #fifo is empty
            // it returns the columns and no rows.
            ls_SQL += "\n";
            ls_SQL = ls_SQL + "      SELECT" + ls_OrderText + " FROM #fifo ORDER BY stt \n";

            // The culture is restored here too, before the database call.
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = ls_DateFormat;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ls_ND;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ls_NG;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = ls_Neg;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = li_Pat;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ls_CD;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ls_CG;
            System.Threading.Thread.CurrentThread.CurrentCulture = lci_temp01;

            return EZInvoiceMethod.MakeStockLotQuantity
            (EZInstance.Subsidiary, ps_MasterKey, pd_Ngay_Ct, ps_Ma_Kho, ps_Ma_Vt, ls_SQL);
        }

        /// <summary>
        /// Same movements as the overload below, for the five-column table of
        /// StockMakeQtyWarningMessage (warehouse, bin, lot, item, quantity). The line being edited
        /// is left out only before saving (pb_Before).
        /// </summary>
        private DataTable makeData(bool pb_Before, object ps_Nh_Ct, object ps_DetailKey, object ps_Ma_KhoN, object ps_Ma_KeN, DataTable po_Table, DataTable ldt_Table)
        {
            // Deleted and detached rows are skipped first. Because || short-circuits, detailkey is
            // never read on a deleted row, which DataRow refuses without a row version argument.
            foreach (DataRow lo_Row in po_Table.Rows)
            {
                if (lo_Row.RowState == DataRowState.Deleted || lo_Row.RowState == DataRowState.Detached
                        || (pb_Before && lo_Row["detailkey"].Equals(ps_DetailKey)))
                    continue;
                // Each kept row becomes a row at its own ma_kho and ma_ke with a negated so_luong.
                // so_luong must hold a boxed decimal, since the unboxing cast throws on DBNull or
                // on another numeric type.
                var lo_NewRow = ldt_Table.NewRow();
                lo_NewRow["ma_kho"] = lo_Row["ma_kho"];
                lo_NewRow["ma_ke"] = lo_Row["ma_ke"];
                lo_NewRow["ma_vt"] = lo_Row["ma_vt"];
                lo_NewRow["lo_hang"] = lo_Row["lo_hang"];
                lo_NewRow["so_luong"] = -1 * ((decimal) lo_Row["so_luong"]);
                ldt_Table.Rows.Add(lo_NewRow);
                // When ps_Ma_KhoN is non-empty, the same quantity is added back as a positive row
                // at ps_Ma_KhoN and ps_Ma_KeN. For example, 5 at ma_kho K1 with ps_Ma_KhoN K2
                // yields rows K1 -5 and K2 +5.
                if (ps_Ma_KhoN != null && !string.IsNullOrEmpty(ps_Ma_KhoN.ToString()))
                {
                    lo_NewRow = ldt_Table.NewRow();
                    lo_NewRow["ma_kho"] = ps_Ma_KhoN;
                    lo_NewRow["ma_ke"] = ps_Ma_KeN;
                    lo_NewRow["ma_vt"] = lo_Row["ma_vt"];
                    lo_NewRow["lo_hang"] = lo_Row["lo_hang"];
                    lo_NewRow["so_luong"] = lo_Row["so_luong"];
                    ldt_Table.Rows.Add(lo_NewRow);
                }
            }
            // The table passed in is filled and returned, not copied.
            return ldt_Table;
        }

        /// <summary>
        /// Builds the nine-column rows used by both MakeStockLotQtyTable overloads. Unlike the
        /// overload above, it always leaves out the row whose detailkey equals ps_DetailKey, and
        /// its mirror row keeps the source ma_ke instead of taking a second ma_ke argument.
        /// </summary>
        private DataTable makeData(object ps_DetailKey, object ps_Ma_Kho_N, DataTable po_Table, DataTable ldt_Table)
        {
            foreach (DataRow lo_Row in po_Table.Rows)
            {
                // RowState is tested before detailkey so a deleted row is never read, because &&
                // stops at the first false test.
                if (lo_Row.RowState != DataRowState.Deleted && lo_Row.RowState != DataRowState.Detached
                        && !lo_Row["detailkey"].Equals(ps_DetailKey))
                {
                    // han_dung and the three ratios are copied unchanged and so_luong is negated,
                    // with the same boxed-decimal requirement as above.
                    var lo_NewRow = ldt_Table.NewRow();
                    lo_NewRow["ma_kho"] = lo_Row["ma_kho"];
                    lo_NewRow["ma_ke"] = lo_Row["ma_ke"];
                    lo_NewRow["ma_vt"] = lo_Row["ma_vt"];
                    lo_NewRow["lo_hang"] = lo_Row["lo_hang"];
                    lo_NewRow["han_dung"] = lo_Row["han_dung"];
                    lo_NewRow["ty_le_han_dung"] = lo_Row["ty_le_han_dung"];
                    lo_NewRow["ty_le_chat_luong"] = lo_Row["ty_le_chat_luong"];
                    lo_NewRow["ty_le_do_kho"] = lo_Row["ty_le_do_kho"];
                    lo_NewRow["so_luong"] = -1 * ((decimal) lo_Row["so_luong"]);
                    ldt_Table.Rows.Add(lo_NewRow);

                    // When ps_Ma_Kho_N is non-empty, a positive row is added at ps_Ma_Kho_N with
                    // the source ma_ke, lo_hang, han_dung and ratios. For example, 4 of lo_hang L1
                    // at K1 with ps_Ma_Kho_N K2 gives K1 -4 and K2 +4 for L1.
                    if (ps_Ma_Kho_N != null && !string.IsNullOrEmpty(ps_Ma_Kho_N.ToString()))
                    {
                        lo_NewRow = ldt_Table.NewRow();
                        lo_NewRow["ma_kho"] = ps_Ma_Kho_N;
                        lo_NewRow["ma_ke"] = lo_Row["ma_ke"];
                        lo_NewRow["ma_vt"] = lo_Row["ma_vt"];
                        lo_NewRow["lo_hang"] = lo_Row["lo_hang"];
                        lo_NewRow["han_dung"] = lo_Row["han_dung"];
                        lo_NewRow["ty_le_han_dung"] = lo_Row["ty_le_han_dung"];
                        lo_NewRow["ty_le_chat_luong"] = lo_Row["ty_le_chat_luong"];
                        lo_NewRow["ty_le_do_kho"] = lo_Row["ty_le_do_kho"];
                        lo_NewRow["so_luong"] = lo_Row["so_luong"];
                        ldt_Table.Rows.Add(lo_NewRow);
                    }
                }
            }

            // Returns the same table instance it filled.
            return ldt_Table;
        }
    }
}
