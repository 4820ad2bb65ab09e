/*
 * Builds and runs lot-quantity checks for invoice detail lines. Each public method first checks
 * its key inputs, then switches the thread culture to the instance culture with the configured
 * separators, so that numbers and dates written into SQL text share one format. It then copies
 * quantities from the in-memory detail table into a scratch DataTable through one of three
 * makemla_check_chonkho_mla_ct overloads and appends the matching rows to a SQL text as literal
 * UNION ALL selects. Finally it restores the caller's culture and hands the text to an
 * EZInvoiceMethod call. The warning method turns a negative balance from that call into a message,
 * and the two table methods return the table the call produces.
 */
using System;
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
        /// Returns true, meaning no warning, when an input needed for the check is missing or when
        /// the balance written back into ld_Ton13 is zero or more. Returns false, with
        /// ps_WarningMessage filled, only when that balance is negative. Unsaved quantities of the
        /// current document are folded into the SQL text, so the balance can reflect lines the user
        /// has not saved yet.
        /// </summary>
        public bool MakeLotQtyWarningMessage(object pi_Posted, object ps_MasterKey, object ps_DetailKey, object pd_Ngay_Ct, object ps_Nh_Ct, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_KhoN, object ps_Lo_Hang, DataTable po_Table,
                                             ref string ps_WarningMessage)
        {

            // A missing date, warehouse, item or lot skips the check and counts as passing. The
            // three object arguments must be DBNull or strings rather than null, because ToString
            // is called on them directly.
            if (pd_Ngay_Ct == DBNull.Value || string.IsNullOrEmpty(ps_Ma_Kho.ToString()) || string.IsNullOrEmpty(ps_Ma_Vt.ToString()) || string.IsNullOrEmpty(ps_Lo_Hang.ToString()) )
            {
                return true;
            }

            // The original culture's date and number settings are captured so they can be written
            // back at the end, before rootInfo itself is reinstated.
            var language_date = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            var language_numberdecimal = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            var language_numbergroup = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            var language_negativeSign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            var language_negativePattern = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;

            var language_currencydecimal = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            var language_currencygroup = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;

            var rootInfo = Thread.CurrentThread.CurrentCulture;
            // new CultureInfo(name) gives a writable instance, so the property setters below do
            // not throw. These settings decide how dates and decimals are rendered into the SQL
            // text while it is being built.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(EZInstance.CultureInfo);
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = Langue.theShortDatePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = Langue.theDecimalSeparator1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = Langue.theGroupSeparator1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = Langue.theNegativeSign;
            // Pattern 1 puts the negative sign directly before the number (-n), with no
            // parentheses.
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = Langue.theDecimalSeparator1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = Langue.theGroupSeparator1;

            // Accumulates the SQL text that is passed to EZInvoiceMethod.MakeLotQtyWarningMessage.
            string lib_Check_Chonkho = string.Empty;
            // The scratch table's columns must match the names the six-argument
            // makemla_check_chonkho_mla_ct overload writes. A missing column would throw when that
            // overload assigns to it.
            DataTable mladt = new DataTable();
            DataColumn col = new DataColumn("Trans_Code", typeof(string));
            mladt.Columns.Add(col);
            col = new DataColumn("Ma_Kho", typeof(string));
            mladt.Columns.Add(col);
            col = new DataColumn("Ma_Vt", typeof(string));
            mladt.Columns.Add(col);
            col = new DataColumn("Lo_Hang", typeof(string));
            mladt.Columns.Add(col);
            col = new DataColumn("So_Luong", typeof(decimal));
            mladt.Columns.Add(col);


            // Lines of the open document are only folded in when pi_Posted is non-zero. pi_Posted
            // must convert to an int, so DBNull here would throw.
            if (Convert.ToInt32(pi_Posted) != 0)
            {
                // Passing pb_Input as false makes the overload copy every live row, whatever its
                // Ps_Key.
                mladt = makemla_check_chonkho_mla_ct(false, ps_Nh_Ct, ps_DetailKey, ps_Ma_KhoN, po_Table, mladt);
            }
          
            lib_Check_Chonkho += "d.Ngay_Ct,";
            lib_Check_Chonkho += "d.Nh_Ct,";
            lib_Check_Chonkho += "d.So_Ct,";
            lib_Check_Chonkho += "d.Ma_Gd,";
            lib_Check_Chonkho += "d.Mo_Ta,";
            lib_Check_Chonkho += "d.Ma_Nt,";
            lib_Check_Chonkho += "d.Ty_Gia,";
            lib_Check_Chonkho += "d.Master_Key,";
            lib_Check_Chonkho += "d.Ps_Key,";
            lib_Check_Chonkho += "d.Ngay_Nx,";
            lib_Check_Chonkho += "d.Ma_Kho  AS Trans_Code,";
            lib_Check_Chonkho += "d.Ma_Vt,";
            lib_Check_Chonkho += "d.Lo_Hang,";
            lib_Check_Chonkho += "d.So_Luong  AS SO_LUONG FROM f_DataTable(d) AS d";
            // Only scratch rows whose warehouse, item and lot all equal the checked ones are
            // appended. object.Equals against a string cell only matches when the argument is a
            // string with the same text. Each match adds its quantity, formatted with
            // QuantityDecimals.
            foreach (DataRow mlas in mladt.Rows)
            {
                if (mlas["Ma_Kho"].Equals(ps_Ma_Kho) && mlas["Ma_Vt"].Equals(ps_Ma_Vt) && mlas["Lo_Hang"].Equals(ps_Lo_Hang))
                {
                    lib_Check_Chonkho = lib_Check_Chonkho + "UNION ALL" + makemla_check_chonkho_mlas(mlas["So_Luong"], EZInstance.QuantityDecimals) + ")";
                }
            }

            // A value of 1 and every other value choose different select prefixes. For example, a
            // value of 2 still took the row-copy path above but lands in the else branch here.
            if (Convert.ToInt32(pi_Posted) == 1)
            {
                lib_Check_Chonkho = lib_Check_Chonkho + ")'";
                lib_Check_Chonkho += " SELECT z.* FROM(";
            }
            else
            {
                lib_Check_Chonkho = lib_Check_Chonkho + ")'";
                  lib_Check_Chonkho += " SELECT c.Ngay_Nx, c.Ma_Kho AS Ma_Kho_i, c.Ma_Nt_Cp, c.Ty_Gia_Cp,";

            }
            lib_Check_Chonkho += "1 Ma_Nt_Ct,";
            lib_Check_Chonkho += "1 Ty_Gia_Ct";


            lib_Check_Chonkho += " FROM ct000 AS c";
            // Joins stock rows to the temp table on warehouse, item and lot, with the warehouse
            // taken from the Trans_Code alias.
            lib_Check_Chonkho += " INNER JOIN #matmp AS d ON c.Ma_Kho = d.Trans_Code AND c.Ma_Vt = d.Ma_Vt AND c.Lot=d.Lo_Hang";

  lib_Check_Chonkho += " WHERE c.ma_ct IN ('";

                        lib_Check_Chonkho += " GROUP BY c.Ngay_Nx";
            lib_Check_Chonkho += " ,c.Ma_Kho";
            lib_Check_Chonkho += " ,c.Ma_Nt_Cp";
            lib_Check_Chonkho += " ,c.Ty_Gia_Cp";
            lib_Check_Chonkho += " ,c.Ma_Vt";
            lib_Check_Chonkho += " INNER JOIN #matmp AS d ON c.Ma_Kho = d.Trans_Code AND c.Ma_Vt = d.Ma_Vt AND c.Lot=d.Lo_Hang";




            // The culture is restored before the database call and before the message is built.
            // The call, the caller and the number in the warning therefore all use the caller's
            // original culture.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = language_date;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = language_numberdecimal;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = language_numbergroup;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = language_negativeSign;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = language_negativePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = language_currencydecimal;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = language_currencygroup;
            Thread.CurrentThread.CurrentCulture = rootInfo;

            string ls_Ma_Kho_i = string.Empty;
            string ls_Msg_Out = string.Empty;
            string ls_Ma_Vt = string.Empty;
            string ls_Gi_So_Lo_Ton = string.Empty;
            string ls_Ma_Nt_Cp = string.Empty;
            string ls_Ty_Gia_Cp = string.Empty;
            decimal ld_Ton13 = default(decimal);
            // The values written back through the ref arguments feed the warning. ld_Ton13 is the
            // balance that is tested.
            EZInvoiceMethod.MakeLotQtyWarningMessage(EZInstance.Subsidiary, ps_MasterKey, pd_Ngay_Ct, ps_Ma_Kho, ref ls_Ma_Kho_i, ref ls_Ma_Vt, ps_Ma_Vt, ref ls_Gi_So_Lo_Ton, ref ls_Ma_Nt_Cp, ref ls_Ty_Gia_Cp, ref ls_Msg_Out, ps_Lo_Hang, lib_Check_Chonkho, ref ld_Ton13);
            // Only a strictly negative balance warns. A balance of exactly zero passes.
            if (ld_Ton13 < 0)
            {
                // The parts are joined with " / " in this order: requested warehouse, ls_Ma_Kho_i,
                // item, ls_Gi_So_Lo_Ton, lot, and the balance formatted with QuantityDecimals. A
                // balance of -5 ends the message with that value rendered by
                // makemla_check_chonkho_mlas.
                ps_WarningMessage = ps_Ma_Kho + " / " + ls_Ma_Kho_i + " / " + ps_Ma_Vt + " / " + ls_Gi_So_Lo_Ton + " / " + ps_Lo_Hang + " / " + makemla_check_chonkho_mlas(ld_Ton13, EZInstance.QuantityDecimals);
                return false;
            }
            return true;
           
        }

       

        /// <summary>
        /// Copies live rows of po_Table into pdt_MakeLotQtyTable and returns that same table. When
        /// pb_Input is true, a row is copied only if ps_DetailKey is not DBNull and the row's
        /// Ps_Key differs from it. The sign comes from ps_Nh_Ct: an empty value keeps So_Luong, and
        /// any other value negates it. With an empty ps_Nh_Ct and a non-empty ps_Ma_KhoN, a second
        /// row repeats the quantity under ps_Ma_KhoN. For example, a quantity of 10 gives one row
        /// of 10 under the row's warehouse and one row of 10 under ps_Ma_KhoN.
        /// </summary>
        private DataTable makemla_check_chonkho_mla_ct(bool pb_Input, object ps_Nh_Ct, object ps_DetailKey, object ps_Ma_KhoN, DataTable po_Table, DataTable pdt_MakeLotQtyTable)
        {
            foreach (DataRow drCur in po_Table.Select())
            {
                // Reading fields of a deleted row throws DeletedRowInaccessibleException, so those
                // rows and detached rows are skipped.
                if (drCur.RowState != DataRowState.Deleted && drCur.RowState != DataRowState.Detached)
                {
                    if (!pb_Input || (ps_DetailKey != DBNull.Value && !drCur["Ps_Key"].Equals(ps_DetailKey)))
                    {
                        DataRow dr = pdt_MakeLotQtyTable.NewRow();
                        dr["Trans_Code"] = drCur["Trans_Code"];
                        dr["Ma_Kho"] = drCur["Ma_Kho"];
                        dr["Ma_Vt"] = drCur["Ma_Vt"];
                        dr["Lo_Hang"] = drCur["Lo_Hang"];
                        // So_Luong must hold a decimal, because a DBNull value fails the cast. A
                        // DBNull ps_Nh_Ct turns into an empty string here, so its quantity keeps
                        // its sign.
                        dr["So_Luong"] = ((ps_Nh_Ct.ToString() == "") ? ((decimal)drCur["So_Luong"]) : ((-1) * ((decimal)drCur["So_Luong"])));
                        pdt_MakeLotQtyTable.Rows.Add(dr);
                        //Thêm một dòng dữ liệu nữa (mượn kho)
                        if (ps_Nh_Ct.ToString() == "" && ps_Ma_KhoN != null && !string.IsNullOrEmpty(ps_Ma_KhoN.ToString()))
                        {
                            dr = pdt_MakeLotQtyTable.NewRow();
                            dr["Trans_Code"] = drCur["Trans_Code"];
                            dr["Ma_Kho"] = ps_Ma_KhoN;
                            dr["Ma_Vt"] = drCur["Ma_Vt"];
                            dr["Lo_Hang"] = drCur["Lo_Hang"];
                            dr["So_Luong"] = drCur["So_Luong"];
                            pdt_MakeLotQtyTable.Rows.Add(dr);
                        }
                    }
                }
            }
            return pdt_MakeLotQtyTable;
        }

        /// <summary>
        /// Returns null when the date, warehouse or item is missing. Unlike the other two public
        /// methods, a missing lot is allowed here. Otherwise it builds a SQL text carrying lot
        /// attributes and returns whatever table EZInvoiceMethod.MakeLotQuantity gives back.
        /// pi_Max_Rows is both written into the text and passed to that call.
        /// </summary>
        public DataTable MakeLotQtyTable(bool pb_IsOutput, int pi_Max_Rows, object pi_Posted, object ps_MasterKey, object ps_DetailKey, object pd_Ngay_Ct, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_KhoN, object ps_Lo_Hang, DataTable po_Table)
        {
            if (pd_Ngay_Ct == DBNull.Value || string.IsNullOrEmpty(ps_Ma_Kho.ToString()) || string.IsNullOrEmpty(ps_Ma_Vt.ToString()))
            {
                return null;
            }

            var language_date = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            var language_numberdecimal = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            var language_numbergroup = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            var language_negativeSign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            var language_negativePattern = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;

            var language_currencydecimal = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            var language_currencygroup = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;

            var rootInfo = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(EZInstance.CultureInfo);
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = Langue.theShortDatePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = Langue.theDecimalSeparator1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = Langue.theGroupSeparator1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = Langue.theNegativeSign;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = Langue.theDecimalSeparator1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = Langue.theGroupSeparator1;

            string lib_Check_Chonkho = string.Empty;
            // The attribute columns DoAm, Do_mla_ip30 and tyle_muoi are typed as strings, so any
            // value stored in them is kept as text.
            DataTable mladt = new DataTable();
            DataColumn col = new DataColumn("Ma_Kho", typeof(string));
            mladt.Columns.Add(col);
            col = new DataColumn("Ma_Vt", typeof(string));
            mladt.Columns.Add(col);
            col = new DataColumn("Lo_Hang", typeof(string));
            mladt.Columns.Add(col);
            col = new DataColumn("NgayHetHan", typeof(DateTime));
            mladt.Columns.Add(col);
            col = new DataColumn("DoAm", typeof(string));
            mladt.Columns.Add(col);
            col = new DataColumn("Do_mla_ip30", typeof(string));
            mladt.Columns.Add(col);
            col = new DataColumn("tyle_muoi", typeof(string));
            mladt.Columns.Add(col);
            col = new DataColumn("So_Luong", typeof(decimal));
            mladt.Columns.Add(col);

            if (Convert.ToInt32(pi_Posted) != 0)
            {
                // This four-argument overload negates each copied quantity. It also adds a mirror
                // row with the original sign under ps_Ma_KhoN when ps_Ma_KhoN is given.
                mladt = makemla_check_chonkho_mla_ct(ps_DetailKey, ps_Ma_KhoN, po_Table, mladt);
            }
          
            lib_Check_Chonkho += "SELECT d.Ma_Kho AS Trans_Code,";
            lib_Check_Chonkho += "d.Ma_Vt,";
            lib_Check_Chonkho += "d.Lo_Hang,";
            lib_Check_Chonkho += "d.NgayHetHan AS NgayHetHan,";
            lib_Check_Chonkho += "d.DoAm AS DoAm,";
            lib_Check_Chonkho += "d.Do_mla_ip30 AS DoNgot,";
            lib_Check_Chonkho += "d.tyle_muoi AS tyle_muoi,";
            lib_Check_Chonkho += "d.So_Luong  AS SO_LUONG FROM f_DataTable(d) AS d";
            foreach (DataRow mlas in mladt.Rows)
            {
                // Rows must match the warehouse and item and have a non-empty lot. They are not
                // filtered to ps_Lo_Hang, so every lot of that item in that warehouse is included.
                if (mlas["Ma_Kho"].Equals(ps_Ma_Kho) && mlas["Ma_Vt"].Equals(ps_Ma_Vt) && !string.IsNullOrEmpty(mlas["Lo_Hang"].ToString()))
                {
                    // A DBNull attribute is replaced by 0, which the string column stores as "0".
                    // The value then goes through makemla_check_chonkho_mlas with PercentDecimals.
                    mlas["DoAm"] = (mlas["DoAm"] == DBNull.Value) ? (object)0 : mlas["DoAm"];
                    mlas["Do_mla_ip30"] = (mlas["Do_mla_ip30"] == DBNull.Value) ? (object)0 : mlas["Do_mla_ip30"];
                    mlas["tyle_muoi"] = (mlas["tyle_muoi"] == DBNull.Value) ? (object)0 : mlas["tyle_muoi"];
                    // Values are written as N'' Unicode literals with single quotes doubled. For
                    // example, a lot A'1 becomes N'A''1'.
                    lib_Check_Chonkho = lib_Check_Chonkho + " UNION ALL SELECT " + "N'" + mlas["Ma_Kho"].ToString().Replace("'", "''") + "'," + "N'" + mlas["Ma_Vt"].ToString().Replace("'", "''") + "'," + "N'" + mlas["Lo_Hang"].ToString().Replace("'", "''") + "',";
                    // The expiry date is quoted in the temporary ShortDatePattern taken from
                    // Langue, or written as NULL when absent.
                    lib_Check_Chonkho += (mlas["NgayHetHan"] == DBNull.Value) ? "NULL" : "'" + ((DateTime)mlas["NgayHetHan"]).ToShortDateString() + "'";
                    lib_Check_Chonkho += ",";
                    lib_Check_Chonkho += "" + makemla_check_chonkho_mlas(mlas["DoAm"], EZInstance.PercentDecimals) + "";
                    lib_Check_Chonkho += ",";
                    lib_Check_Chonkho += "" + makemla_check_chonkho_mlas(mlas["Do_mla_ip30"], EZInstance.PercentDecimals) + "";

                    lib_Check_Chonkho += "," + makemla_check_chonkho_mlas(mlas["tyle_muoi"], EZInstance.PercentDecimals) + "";
                    lib_Check_Chonkho += "," + makemla_check_chonkho_mlas(mlas["So_Luong"], EZInstance.QuantityDecimals) + "";
                }
            }

            if (Convert.ToInt32(pi_Posted) == 1)
            {
              lib_Check_Chonkho += "";
              lib_Check_Chonkho += "";

            }
            else
            {
                lib_Check_Chonkho = lib_Check_Chonkho + "";
                lib_Check_Chonkho += "";

            }
            string ls_Condition;
            {
                ls_Condition = "";
                // ROW_NUMBER() OVER(ORDER BY (SELECT 0)) numbers the result rows as stt_rec
                // without imposing any particular order.
                ls_Condition += ", ROW_NUMBER() OVER(ORDER BY (SELECT 0)) AS stt_rec";
                if (EZInstance.DeadLineCtrl)
                {
                    ls_Condition = ls_Condition + "";
                }
                if (EZInstance.QualityCtrl)
                {
                    ls_Condition = ls_Condition + "";
                }
                if (EZInstance.DampCtrl)
                {
                    ls_Condition = ls_Condition + "";
                }
                if (EZInstance.AlcoholCtrl)
                {
                    ls_Condition = ls_Condition + "";
                }
                ls_Condition += "";
                lib_Check_Chonkho = lib_Check_Chonkho + ".ma_ct IN('" + (pb_IsOutput ? "" : string.Empty);
                lib_Check_Chonkho += "";
                lib_Check_Chonkho += "";
                // pi_Max_Rows is rendered through makemla_format_decimal with 0 as its second
                // argument, while the temporary culture is still active.
                lib_Check_Chonkho += "SELECT " + makemla_format_decimal(pi_Max_Rows, 0) + ls_Condition +  "";

                lib_Check_Chonkho += "";
                lib_Check_Chonkho += "";
                lib_Check_Chonkho += "";
                lib_Check_Chonkho += pb_IsOutput ? "" + ls_Condition + "" : "" + ls_Condition + "";
                lib_Check_Chonkho += "";

                // The culture is restored before the database call, so the call and the caller run
                // under the original culture again.
                Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = language_date;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = language_numberdecimal;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = language_numbergroup;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = language_negativeSign;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = language_negativePattern;
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = language_currencydecimal;
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = language_currencygroup;
                Thread.CurrentThread.CurrentCulture = rootInfo;
                return EZInvoiceMethod.MakeLotQuantity(EZInstance.Subsidiary, ps_MasterKey, pd_Ngay_Ct, ps_Ma_Kho, ps_Ma_Vt, ps_Lo_Hang, lib_Check_Chonkho, pi_Max_Rows);
            }
        }

        /// <summary>
        /// Returns pdt_MakeLotQtyTable untouched when po_Table is null or has no rows. Otherwise it
        /// copies every live row whose Ps_Key differs from ps_DetailKey, which leaves out the line
        /// being edited, and stores its quantity negated. When ps_Ma_KhoN is non-empty, it adds a
        /// mirror row with the original sign. For example, 5 in K1 with ps_Ma_KhoN K2 yields -5
        /// under K1 and 5 under K2.
        /// </summary>
        private DataTable makemla_check_chonkho_mla_ct(object ps_DetailKey, object ps_Ma_KhoN, DataTable po_Table, DataTable pdt_MakeLotQtyTable)
        {
            if (po_Table == null || po_Table.Rows.Count == 0)
            {
                return pdt_MakeLotQtyTable;
            }
            foreach (DataRow drCur in po_Table.Select())
            {
                if (drCur.RowState != DataRowState.Deleted && drCur.RowState != DataRowState.Detached && !drCur["Ps_Key"].Equals(ps_DetailKey))
                {
                    DataRow dr = pdt_MakeLotQtyTable.NewRow();
                    dr["Ma_Kho"] = drCur["Ma_Kho"];
                    dr["Ma_Vt"] = drCur["Ma_Vt"];
                    dr["Lo_Hang"] = drCur["Lo_Hang"];
                    dr["NgayHetHan"] = drCur["NgayHetHan"];
                    dr["DoAm"] = drCur["DoAm"];
                    dr["Do_mla_ip30"] = drCur["Do_mla_ip30"];
                    dr["tyle_muoi"] = drCur["tyle_muoi"];
                    // So_Luong must be a decimal, since DBNull fails the cast.
                    dr["So_Luong"] = ((decimal)drCur["So_Luong"]) * (-1);
                    pdt_MakeLotQtyTable.Rows.Add(dr);
                    if (ps_Ma_KhoN != null && !string.IsNullOrEmpty(ps_Ma_KhoN.ToString()))
                    {
                        dr = pdt_MakeLotQtyTable.NewRow();
                        dr["Ma_Kho"] = ps_Ma_KhoN;
                        dr["Ma_Vt"] = drCur["Ma_Vt"];
                        dr["Lo_Hang"] = drCur["Lo_Hang"];
                        dr["NgayHetHan"] = drCur["NgayHetHan"];
                        dr["DoAm"] = drCur["DoAm"];
                        dr["Do_mla_ip30"] = drCur["Do_mla_ip30"];
                        dr["tyle_muoi"] = drCur["tyle_muoi"];
                        dr["So_Luong"] = drCur["So_Luong"];
                        pdt_MakeLotQtyTable.Rows.Add(dr);
                    }
                }
            }
            return pdt_MakeLotQtyTable;
        }

        /// <summary>
        /// Returns null when the date, warehouse, item or lot is missing. It has no
        /// borrowed-warehouse argument, so there are no mirror rows. Otherwise it builds the same
        /// kind of attribute SQL as MakeLotQtyTable and returns the table from
        /// EZInvoiceMethod.MakeOutLotQuantity.
        /// </summary>
        public DataTable MakeOutLotQtyTable(bool pb_IsOutput, int pi_Max_Rows, object pi_Posted, object ps_MasterKey, object ps_DetailKey, object pd_Ngay_Ct, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Lo_Hang, DataTable po_Table)
        {
            if (pd_Ngay_Ct == DBNull.Value || string.IsNullOrEmpty(ps_Ma_Kho.ToString()) || string.IsNullOrEmpty(ps_Ma_Vt.ToString()) || string.IsNullOrEmpty(ps_Lo_Hang.ToString()))
            {
                return null;
            }

            var language_date = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            var language_numberdecimal = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            var language_numbergroup = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            var language_negativeSign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            var language_negativePattern = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;

            var language_currencydecimal = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            var language_currencygroup = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;

            var rootInfo = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(EZInstance.CultureInfo);
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = Langue.theShortDatePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = Langue.theDecimalSeparator1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = Langue.theGroupSeparator1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = Langue.theNegativeSign;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = Langue.theDecimalSeparator1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = Langue.theGroupSeparator1;

            string lib_Check_Chonkho = string.Empty;
            DataTable mladt = new DataTable();
            DataColumn col = new DataColumn("Ma_Kho", typeof(string));
            mladt.Columns.Add(col);
            col = new DataColumn("Ma_Vt", typeof(string));
            mladt.Columns.Add(col);
            col = new DataColumn("Lo_Hang", typeof(string));
            mladt.Columns.Add(col);
            col = new DataColumn("NgayHetHan", typeof(DateTime));
            mladt.Columns.Add(col);
            col = new DataColumn("DoAm", typeof(string));
            mladt.Columns.Add(col);
            col = new DataColumn("Do_mla_ip30", typeof(string));
            mladt.Columns.Add(col);
            col = new DataColumn("tyle_muoi", typeof(string));
            mladt.Columns.Add(col);
            col = new DataColumn("So_Luong", typeof(decimal));
            mladt.Columns.Add(col);

            if (Convert.ToInt32(pi_Posted) != 0)
            {
                // This three-argument overload takes each row's sign from its own Ma_Loaictct
                // value instead of from a document-level setting.
                mladt = makemla_check_chonkho_mla_ct(ps_DetailKey, po_Table, mladt);
            }
          
            lib_Check_Chonkho += "SELECT d.Ma_Kho AS Trans_Code,";
            lib_Check_Chonkho += "d.Ma_Vt,";
            lib_Check_Chonkho += "d.Lo_Hang,";
            lib_Check_Chonkho += "d.NgayHetHan AS NgayHetHan,";
            lib_Check_Chonkho += "d.DoAm AS DoAm,";
            lib_Check_Chonkho += "d.Do_mla_ip30 AS DoNgot,";
            lib_Check_Chonkho += "d.tyle_muoi AS tyle_muoi,";
            lib_Check_Chonkho += "d.So_Luong  AS SO_LUONG FROM f_DataTable(d) AS d";
            foreach (DataRow mlas in mladt.Rows)
            {
                // As in MakeLotQtyTable, rows are matched on warehouse and item and need a
                // non-empty lot. ps_Lo_Hang is not compared here.
                if (mlas["Ma_Kho"].Equals(ps_Ma_Kho) && mlas["Ma_Vt"].Equals(ps_Ma_Vt) && !string.IsNullOrEmpty(mlas["Lo_Hang"].ToString()))
                {
                    mlas["DoAm"] = (mlas["DoAm"] == DBNull.Value) ? (object)0 : mlas["DoAm"];
                    mlas["Do_mla_ip30"] = (mlas["Do_mla_ip30"] == DBNull.Value) ? (object)0 : mlas["Do_mla_ip30"];
                    mlas["tyle_muoi"] = (mlas["tyle_muoi"] == DBNull.Value) ? (object)0 : mlas["tyle_muoi"];
                    // Each matched row becomes one UNION ALL select, with its text values
                    // quote-doubled inside N'' literals.
                    lib_Check_Chonkho = lib_Check_Chonkho + " UNION ALL SELECT N'" + mlas["Ma_Kho"].ToString().Replace("'", "''") + "',N'" + mlas["Ma_Vt"].ToString().Replace("'", "''") + "',N'" + mlas["Lo_Hang"].ToString().Replace("'", "''") + "',";
                    lib_Check_Chonkho += (mlas["NgayHetHan"] == DBNull.Value) ? "NULL" : "'" + ((DateTime)mlas["NgayHetHan"]).ToShortDateString() + "'";
                    lib_Check_Chonkho += ",";
                    lib_Check_Chonkho += "" + makemla_check_chonkho_mlas(mlas["DoAm"], EZInstance.PercentDecimals) + "";
                    lib_Check_Chonkho += ",";
                    lib_Check_Chonkho += "" + makemla_check_chonkho_mlas(mlas["Do_mla_ip30"], EZInstance.PercentDecimals) + "";

                    lib_Check_Chonkho += ",";
                    lib_Check_Chonkho += "" + makemla_check_chonkho_mlas(mlas["tyle_muoi"], EZInstance.PercentDecimals) + "";
                    // The quantity comes last and uses QuantityDecimals, while the three
                    // attributes before it use PercentDecimals.
                    lib_Check_Chonkho += "," + makemla_check_chonkho_mlas(mlas["So_Luong"], EZInstance.QuantityDecimals) + "";
                }
            }

            if (Convert.ToInt32(pi_Posted)==1)
            {
                lib_Check_Chonkho += "";
                lib_Check_Chonkho += "";
            }
            else
            {
                lib_Check_Chonkho = lib_Check_Chonkho + "";
                lib_Check_Chonkho += "";
            }
            string ls_Condition;
            
            {
                ls_Condition= "";
                ls_Condition += ", ROW_NUMBER() OVER(ORDER BY (SELECT 0)) AS stt_rec";
                if (EZInstance.DeadLineCtrl)
                {
                    ls_Condition = ls_Condition + "";
                }
                if (EZInstance.QualityCtrl)
                {
                    ls_Condition = ls_Condition + "";
                }
                if (EZInstance.DampCtrl)
                {
                    ls_Condition = ls_Condition + "";
                }
                if (EZInstance.AlcoholCtrl)
                {
                    ls_Condition = ls_Condition + "";
                }
                ls_Condition += "";
                lib_Check_Chonkho = lib_Check_Chonkho + ".ma_ct IN('" + (pb_IsOutput ? "" : string.Empty);
                lib_Check_Chonkho += "";
                lib_Check_Chonkho += "";
                lib_Check_Chonkho += "SELECT " + makemla_format_decimal(pi_Max_Rows, 0)  + ls_Condition +  "";

                lib_Check_Chonkho += "";
                lib_Check_Chonkho += "";
                lib_Check_Chonkho += "";
                lib_Check_Chonkho += pb_IsOutput ? "" + ls_Condition + "" : "" + ls_Condition + "";
                lib_Check_Chonkho += "";

                Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = language_date;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = language_numberdecimal;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = language_numbergroup;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = language_negativeSign;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = language_negativePattern;
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = language_currencydecimal;
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = language_currencygroup;
                Thread.CurrentThread.CurrentCulture = rootInfo;
                // The culture is already restored at this point, so MakeOutLotQuantity runs under
                // the caller's culture.
                return EZInvoiceMethod.MakeOutLotQuantity(EZInstance.Subsidiary, ps_MasterKey, pd_Ngay_Ct, ps_Ma_Kho, ps_Ma_Vt, ps_Lo_Hang, lib_Check_Chonkho, pi_Max_Rows);
            }
        }

        /// <summary>
        /// There is no null or empty check on po_Table, so callers must pass a table. Live rows
        /// whose Ps_Key differs from ps_DetailKey are copied with all their attributes.
        /// </summary>
        private DataTable makemla_check_chonkho_mla_ct(object ps_DetailKey, DataTable po_Table, DataTable pdt_MakeLotQtyTable)
        {
            foreach (DataRow drCur in po_Table.Select())
            {
                if (drCur.RowState != DataRowState.Deleted && drCur.RowState != DataRowState.Detached && !drCur["Ps_Key"].Equals(ps_DetailKey))
                {
                    DataRow dr = pdt_MakeLotQtyTable.NewRow();
                    dr["Ma_Kho"] = drCur["Ma_Kho"];
                    dr["Ma_Vt"] = drCur["Ma_Vt"];
                    dr["Lo_Hang"] = drCur["Lo_Hang"];
                    dr["NgayHetHan"] = drCur["NgayHetHan"];
                    dr["DoAm"] = drCur["DoAm"];
                    dr["Do_mla_ip30"] = drCur["Do_mla_ip30"];
                    dr["tyle_muoi"] = drCur["tyle_muoi"];
                    // An empty Ma_Loaictct keeps the quantity, and any non-empty value negates it.
                    // DBNull.ToString() is empty, so a DBNull type keeps its sign. For example, 4
                    // with an empty type stays 4, and with any type set becomes -4.
                    dr["So_Luong"] = ((drCur["Ma_Loaictct"].ToString() == "") ? ((decimal)drCur["So_Luong"]) : ((-1) * ((decimal)drCur["So_Luong"])));
                    pdt_MakeLotQtyTable.Rows.Add(dr);
                }
            }
            return pdt_MakeLotQtyTable;
        }
    }
}
