/*
 * Checks one item and stock against signed quantity totals and produces a warning text when they
 * do not fit. MakeTotalQtyTable first turns the grid rows in po_Table into paired out/in movement
 * rows. MakeQtyWarningMessage builds a SQL batch from those rows, switching the thread culture
 * while it builds the text, and passes it to EZInvoiceMethod.MakeQtyWarningMessage. That call
 * returns the sum, limits, names and contract dates through ref parameters. The method then
 * compares those figures and returns false, with ps_WarningMessage filled, when a blocking rule
 * fails.
 */
using System;
using NorvaVel;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace RALNOBEX.Invoices
{
    public partial class EZInvoiceLib
    {
        /// <summary>
        /// Appends movement rows to po_DetailTable and returns that same table instance, so the
        /// caller's table gains the rows. For each live grid row, each pair of code columns that is
        /// present and filled adds two rows, Ou 1 for the first code and Ou 2 for the second, with
        /// the same Item (ps_DetailKey) and Qty. For each pair, one column decides whether the pair
        /// is written and another supplies the amount. The deciding columns are cast straight to
        /// decimal, so a DBNull in any of them makes the cast throw.
        /// </summary>
        private DataTable MakeTotalQtyTable(Boolean pb_CheckDetailKey, Object pi_Ma_Nh, Object ps_DetailKey, string ps_KhoN, DataTable po_Table, DataTable po_DetailTable)
        {
            DataRow ltr_NewRow;
            foreach (DataRow ltr_Row in po_Table.Rows)
            {
                // Deleted and detached rows are skipped. Because && binds tighter than ||, when
                // pb_CheckDetailKey is true a row is kept only if pi_Ma_Nh is not DBNull and
                // differs from the row's STT_Rec0. With a DBNull key every row is skipped, and
                // when the flag is false every live row is kept.
                if (ltr_Row.RowState != DataRowState.Deleted && ltr_Row.RowState != DataRowState.Detached && (!pb_CheckDetailKey || pi_Ma_Nh != System.DBNull.Value && !ltr_Row["STT_Rec0"].Equals(pi_Ma_Nh)))
                {
                    // This pair is written only when Qty is non-zero, but the amount written to
                    // both rows is So_Luong1.
                    if (po_Table.Columns.Contains("Ma_Kho_X") && po_Table.Columns.Contains("Ma_Kho_N")
                        && !string.IsNullOrEmpty(ltr_Row["Ma_Kho_X"].ToString()) && !string.IsNullOrEmpty(ltr_Row["Ma_Kho_N"].ToString())
                        && (decimal)ltr_Row["Qty"] != 0)
                    {
                        // The Ou 1 row carries the first code of the pair (here Ma_Kho_X) and the
                        // Ou 2 row carries the second. The same layout repeats in every block
                        // below.
                        ltr_NewRow = po_DetailTable.NewRow();
                        ltr_NewRow["Ou"] = 1;
                        ltr_NewRow["Stock"] = ltr_Row["Ma_Kho_X"];
                        ltr_NewRow["Item"] = ps_DetailKey;
                        ltr_NewRow["Qty"] = ltr_Row["So_Luong1"];
                        po_DetailTable.Rows.Add(ltr_NewRow);

                        ltr_NewRow = po_DetailTable.NewRow();
                        ltr_NewRow["Ou"] = 2;
                        ltr_NewRow["Stock"] = ltr_Row["Ma_Kho_N"];
                        ltr_NewRow["Item"] = ps_DetailKey;
                        ltr_NewRow["Qty"] = ltr_Row["So_Luong1"];
                        po_DetailTable.Rows.Add(ltr_NewRow);
                    }

                    // A table with a Tk column and an empty ps_KhoN takes the net path, where one
                    // pair carries SL12 minus SL13. Otherwise SL12 and SL13 go into two separate
                    // pairs. Example: SL12=10 and SL13=3 gives 7 on Ma_Kho/Ma_Vitri here, but 10
                    // on Ma_Kho/Ma_Vitri and 3 on Ma_KhoX/Ma_KhoN in the else branch.
                    if (po_Table.Columns.Contains("Tk") && ps_KhoN == "")
                    {
                        if (po_Table.Columns.Contains("Ma_Kho") && po_Table.Columns.Contains("Ma_Vitri")
                            && !string.IsNullOrEmpty(ltr_Row["Ma_Kho"].ToString()) && !string.IsNullOrEmpty(ltr_Row["Ma_Vitri"].ToString())
                            && (decimal)ltr_Row["SL110"] != 0)
                        {
                            ltr_NewRow = po_DetailTable.NewRow();
                            ltr_NewRow["Ou"] = 1;
                            ltr_NewRow["Stock"] = ltr_Row["Ma_Kho"];
                            ltr_NewRow["Item"] = ps_DetailKey;
                            // Both SL12 and SL13 are unboxed as decimal, so they must hold
                            // decimals and not DBNull.
                            ltr_NewRow["Qty"] = (decimal)ltr_Row["SL12"] - (decimal)ltr_Row["SL13"];
                            po_DetailTable.Rows.Add(ltr_NewRow);

                            ltr_NewRow = po_DetailTable.NewRow();
                            ltr_NewRow["Ou"] = 2;
                            ltr_NewRow["Stock"] = ltr_Row["Ma_Vitri"];
                            ltr_NewRow["Item"] = ps_DetailKey;
                            ltr_NewRow["Qty"] = (decimal)ltr_Row["SL12"] - (decimal)ltr_Row["SL13"];
                            po_DetailTable.Rows.Add(ltr_NewRow);
                        }
                    }
                    else
                    {
                        // Gross form of the Ma_Kho/Ma_Vitri pair: the full SL12 is written, and
                        // SL13 is emitted by the next block instead of being subtracted.
                        if (po_Table.Columns.Contains("Ma_Kho") && po_Table.Columns.Contains("Ma_Vitri")
                            && !string.IsNullOrEmpty(ltr_Row["Ma_Kho"].ToString()) && !string.IsNullOrEmpty(ltr_Row["Ma_Vitri"].ToString())
                            && (decimal)ltr_Row["SL110"] != 0)
                        {
                            ltr_NewRow = po_DetailTable.NewRow();
                            ltr_NewRow["Ou"] = 1;
                            ltr_NewRow["Stock"] = ltr_Row["Ma_Kho"];
                            ltr_NewRow["Item"] = ps_DetailKey;
                            ltr_NewRow["Qty"] = ltr_Row["SL12"];
                            po_DetailTable.Rows.Add(ltr_NewRow);

                            ltr_NewRow = po_DetailTable.NewRow();
                            ltr_NewRow["Ou"] = 2;
                            ltr_NewRow["Stock"] = ltr_Row["Ma_Vitri"];
                            ltr_NewRow["Item"] = ps_DetailKey;
                            ltr_NewRow["Qty"] = ltr_Row["SL12"];
                            po_DetailTable.Rows.Add(ltr_NewRow);
                        }

                        // This pair needs So_Luong_X to be non-zero, and it carries SL13.
                        if (po_Table.Columns.Contains("Ma_KhoX") && po_Table.Columns.Contains("Ma_KhoN")
                            && !string.IsNullOrEmpty(ltr_Row["Ma_KhoX"].ToString()) && !string.IsNullOrEmpty(ltr_Row["Ma_KhoN"].ToString())
                            && (decimal)ltr_Row["So_Luong_X"] != 0)
                        {
                            ltr_NewRow = po_DetailTable.NewRow();
                            ltr_NewRow["Ou"] = 1;
                            ltr_NewRow["Stock"] = ltr_Row["Ma_KhoX"];
                            ltr_NewRow["Item"] = ps_DetailKey;
                            ltr_NewRow["Qty"] = ltr_Row["SL13"];
                            po_DetailTable.Rows.Add(ltr_NewRow);

                            ltr_NewRow = po_DetailTable.NewRow();
                            ltr_NewRow["Ou"] = 2;
                            ltr_NewRow["Stock"] = ltr_Row["Ma_KhoN"];
                            ltr_NewRow["Item"] = ps_DetailKey;
                            ltr_NewRow["Qty"] = ltr_Row["SL13"];
                            po_DetailTable.Rows.Add(ltr_NewRow);
                        }
                    }

                    // The same Tk/ps_KhoN test as above, applied to the Ma_Vitri_X/Ma_Vitri_N pair
                    // with SL14 and SL15 in place of SL12 and SL13.
                    if (po_Table.Columns.Contains("Tk") && ps_KhoN == "")
                    {
                        // Net path: both rows carry SL14 minus SL15. Example: 8 and 2 give 6.
                        if (po_Table.Columns.Contains("Ma_Vitri_X") && po_Table.Columns.Contains("Ma_Vitri_N")
                            && !string.IsNullOrEmpty(ltr_Row["Ma_Vitri_X"].ToString()) && !string.IsNullOrEmpty(ltr_Row["Ma_Vitri_N"].ToString())
                            && (decimal)ltr_Row["SL16"] != 0)
                        {
                            ltr_NewRow = po_DetailTable.NewRow();
                            ltr_NewRow["Ou"] = 1;
                            ltr_NewRow["Stock"] = ltr_Row["Ma_Vitri_X"];
                            ltr_NewRow["Item"] = ps_DetailKey;
                            ltr_NewRow["Qty"] = (decimal)ltr_Row["SL14"] - (decimal)ltr_Row["SL15"];
                            po_DetailTable.Rows.Add(ltr_NewRow);

                            ltr_NewRow = po_DetailTable.NewRow();
                            ltr_NewRow["Ou"] = 2;
                            ltr_NewRow["Stock"] = ltr_Row["Ma_Vitri_N"];
                            ltr_NewRow["Item"] = ps_DetailKey;
                            ltr_NewRow["Qty"] = (decimal)ltr_Row["SL14"] - (decimal)ltr_Row["SL15"];
                            po_DetailTable.Rows.Add(ltr_NewRow);
                        }
                    }
                    else
                    {
                        // Gross path: SL14 goes on Ma_Vitri_X/Ma_Vitri_N, and SL15 goes on the
                        // Ma_KhoChoXLac/Ma_KhoChoNLac pair below.
                        if (po_Table.Columns.Contains("Ma_Vitri_X") && po_Table.Columns.Contains("Ma_Vitri_N")
                            && !string.IsNullOrEmpty(ltr_Row["Ma_Vitri_X"].ToString()) && !string.IsNullOrEmpty(ltr_Row["Ma_Vitri_N"].ToString())
                            && (decimal)ltr_Row["SL16"] != 0)
                        {
                            ltr_NewRow = po_DetailTable.NewRow();
                            ltr_NewRow["Ou"] = 1;
                            ltr_NewRow["Stock"] = ltr_Row["Ma_Vitri_X"];
                            ltr_NewRow["Item"] = ps_DetailKey;
                            ltr_NewRow["Qty"] = ltr_Row["SL14"];
                            po_DetailTable.Rows.Add(ltr_NewRow);

                            ltr_NewRow = po_DetailTable.NewRow();
                            ltr_NewRow["Ou"] = 2;
                            ltr_NewRow["Stock"] = ltr_Row["Ma_Vitri_N"];
                            ltr_NewRow["Item"] = ps_DetailKey;
                            ltr_NewRow["Qty"] = ltr_Row["SL14"];
                            po_DetailTable.Rows.Add(ltr_NewRow);
                        }

                        // This pair needs So_Luong_HaoHut to be non-zero, and it carries SL15.
                        if (po_Table.Columns.Contains("Ma_KhoChoXLac") && po_Table.Columns.Contains("Ma_KhoChoNLac")
                            && !string.IsNullOrEmpty(ltr_Row["Ma_KhoChoXLac"].ToString()) && !string.IsNullOrEmpty(ltr_Row["Ma_KhoChoNLac"].ToString())
                            && (decimal)ltr_Row["So_Luong_HaoHut"] != 0)
                        {
                            ltr_NewRow = po_DetailTable.NewRow();
                            ltr_NewRow["Ou"] = 1;
                            ltr_NewRow["Stock"] = ltr_Row["Ma_KhoChoXLac"];
                            ltr_NewRow["Item"] = ps_DetailKey;
                            ltr_NewRow["Qty"] = ltr_Row["SL15"];
                            po_DetailTable.Rows.Add(ltr_NewRow);

                            ltr_NewRow = po_DetailTable.NewRow();
                            ltr_NewRow["Ou"] = 2;
                            ltr_NewRow["Stock"] = ltr_Row["Ma_KhoChoNLac"];
                            ltr_NewRow["Item"] = ps_DetailKey;
                            ltr_NewRow["Qty"] = ltr_Row["SL15"];
                            po_DetailTable.Rows.Add(ltr_NewRow);
                        }
                    }

                    // The three numbered Ma_Nhap/Ma_Xuat pairs apply on both paths. Here Ma_Nhap1
                    // is the Ou 1 side. The pair is gated by SL_Hu_Tot and carries SL_NHAP.
                    if (po_Table.Columns.Contains("Ma_Nhap1") && po_Table.Columns.Contains("Ma_Xuat1")
                        && !string.IsNullOrEmpty(ltr_Row["Ma_Nhap1"].ToString()) && !string.IsNullOrEmpty(ltr_Row["Ma_Xuat1"].ToString())
                        && (decimal)ltr_Row["SL_Hu_Tot"] != 0)
                    {
                        ltr_NewRow = po_DetailTable.NewRow();
                        ltr_NewRow["Ou"] = 1;
                        ltr_NewRow["Stock"] = ltr_Row["Ma_Nhap1"];
                        ltr_NewRow["Item"] = ps_DetailKey;
                        ltr_NewRow["Qty"] = ltr_Row["SL_NHAP"];
                        po_DetailTable.Rows.Add(ltr_NewRow);

                        ltr_NewRow = po_DetailTable.NewRow();
                        ltr_NewRow["Ou"] = 2;
                        ltr_NewRow["Stock"] = ltr_Row["Ma_Xuat1"];
                        ltr_NewRow["Item"] = ps_DetailKey;
                        ltr_NewRow["Qty"] = ltr_Row["SL_NHAP"];
                        po_DetailTable.Rows.Add(ltr_NewRow);
                    }

                    // Gated by SL_Hong_Het and carries SL_NHAP1.
                    if (po_Table.Columns.Contains("Ma_Nhap2") && po_Table.Columns.Contains("Ma_Xuat2")
                        && !string.IsNullOrEmpty(ltr_Row["Ma_Nhap2"].ToString()) && !string.IsNullOrEmpty(ltr_Row["Ma_Xuat2"].ToString())
                        && (decimal)ltr_Row["SL_Hong_Het"] != 0)
                    {
                        ltr_NewRow = po_DetailTable.NewRow();
                        ltr_NewRow["Ou"] = 1;
                        ltr_NewRow["Stock"] = ltr_Row["Ma_Nhap2"];
                        ltr_NewRow["Item"] = ps_DetailKey;
                        ltr_NewRow["Qty"] = ltr_Row["SL_NHAP1"];
                        po_DetailTable.Rows.Add(ltr_NewRow);

                        ltr_NewRow = po_DetailTable.NewRow();
                        ltr_NewRow["Ou"] = 2;
                        ltr_NewRow["Stock"] = ltr_Row["Ma_Xuat2"];
                        ltr_NewRow["Item"] = ps_DetailKey;
                        ltr_NewRow["Qty"] = ltr_Row["SL_NHAP1"];
                        po_DetailTable.Rows.Add(ltr_NewRow);
                    }

                    // Gated by SL_Hu_Vo and carries SL_NHAP10.
                    if (po_Table.Columns.Contains("Ma_Nhap3") && po_Table.Columns.Contains("Ma_Xuat3")
                        && !string.IsNullOrEmpty(ltr_Row["Ma_Nhap3"].ToString()) && !string.IsNullOrEmpty(ltr_Row["Ma_Xuat3"].ToString())
                        && (decimal)ltr_Row["SL_Hu_Vo"] != 0)
                    {
                        ltr_NewRow = po_DetailTable.NewRow();
                        ltr_NewRow["Ou"] = 1;
                        ltr_NewRow["Stock"] = ltr_Row["Ma_Nhap3"];
                        ltr_NewRow["Item"] = ps_DetailKey;
                        ltr_NewRow["Qty"] = ltr_Row["SL_NHAP10"];
                        po_DetailTable.Rows.Add(ltr_NewRow);

                        ltr_NewRow = po_DetailTable.NewRow();
                        ltr_NewRow["Ou"] = 2;
                        ltr_NewRow["Stock"] = ltr_Row["Ma_Xuat3"];
                        ltr_NewRow["Item"] = ps_DetailKey;
                        ltr_NewRow["Qty"] = ltr_Row["SL_NHAP10"];
                        po_DetailTable.Rows.Add(ltr_NewRow);
                    }
                }
            }
            // Returns the argument table itself, now with the appended rows.
            return po_DetailTable;
        }

        /// <summary>
        /// Returns true when the document passes or no check applies, and false when a blocking
        /// rule fails. With pb_Before true it can only fill a message, never return false. On paths
        /// that return true without assigning, the caller's ps_WarningMessage keeps its previous
        /// value.
        /// </summary>
        public Boolean MakeQtyWarningMessage(Boolean pb_Before, Object pi_Posted, Object ps_MasterKey, Object ps_DetailKey,
            Object pd_Ngay_Ct, Object ps_Nh_Ct, Object ps_Ma_Hd, Object ps_Ma_Kho, Object ps_Ma_Vt, Object ps_Ma_KhoN,
            DataTable po_Table, ref string ps_WarningMessage)
        {
            // Without a document date, stock code or item code, no check runs and the method
            // passes.
            if (pd_Ngay_Ct == System.DBNull.Value || string.IsNullOrEmpty(ps_Ma_Kho.ToString()) || string.IsNullOrEmpty(ps_Ma_Vt.ToString()))
                return true;

            // Saves the current culture object and the format settings that are overridden below,
            // so they can be put back once the SQL text is built.
            string ls_DatePattern = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string ls_DecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string ls_GroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string ls_NegativeSign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int li_NegativePattern = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string ls_CurrencyDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string ls_CurrencyGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            // This keeps a reference to the original culture object. The settings below are
            // changed on a new object, so this one is not altered.
            CultureInfo lo_NumberFormat = Thread.CurrentThread.CurrentCulture;

            // While the SQL is built, culture-sensitive number formatting uses '.' for decimals,
            // ',' for groups and a leading '-'. Number text written in this window therefore does
            // not depend on the user's locale.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("vi-VN");
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = @".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = @",";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = @"-";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = @".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = @",";

            String ls_Sql = string.Empty;

            DataColumn ltc_Col;
            // An empty in-memory table with the column layout that MakeTotalQtyTable fills. Ou is
            // stored as string, so the integers 1 and 2 become "1" and "2".
            DataTable ltb_Detail = new DataTable();
            ltc_Col = new DataColumn("Item", typeof(string));
            ltb_Detail.Columns.Add(ltc_Col);
            ltc_Col = new DataColumn("Stock", typeof(string));
            ltb_Detail.Columns.Add(ltc_Col);
            ltc_Col = new DataColumn("Ou", typeof(string));
            ltb_Detail.Columns.Add(ltc_Col);
            ltc_Col = new DataColumn("Item1", typeof(string));
            ltb_Detail.Columns.Add(ltc_Col);
            ltc_Col = new DataColumn("Qty", typeof(decimal));
            ltb_Detail.Columns.Add(ltc_Col);

            // Movement rows from the grid are added only when pi_Posted is non-zero. pi_Posted
            // must be a boxed int for this unboxing. pb_Before is passed as the row filter flag
            // and ps_Nh_Ct as the key to exclude.
            if ((int)pi_Posted != 0)
                ltb_Detail = MakeTotalQtyTable(pb_Before, ps_Nh_Ct, ps_DetailKey, ps_Ma_KhoN.ToString(), po_Table, ltb_Detail);

            // The outer query sums signed quantities per Stock, Item, Item1 and Ou over a union of
            // stored rows and literal rows.
            ls_Sql += "SELECT Stock ";
            ls_Sql += "      ,Item ";
            ls_Sql += "      ,Item1 ";
            ls_Sql += "	  ,Ou ";
            // A row counts positive when its Status matches its Ou side and negative otherwise.
            // Example: Ou=1 with Status=1 and Qty 5 adds 5, while Ou=1 with Status=2 adds -5. Each
            // term is rounded to 2 places before summing.
            ls_Sql += "	  ,SUM(ROUND(Qty*(CASE WHEN Ou=1 THEN (CASE WHEN Status=1 THEN 1 ELSE -1 END) ELSE (CASE WHEN Status=2 THEN 1 ELSE -1 END) END), 2)) AS Qty";
            ls_Sql += "  FROM (";
            ls_Sql += "	SELECT Stock ";
            ls_Sql += "		  ,Item ";
            ls_Sql += "		  ,Item1 ";
            ls_Sql += "	      ,Ou ";
            // Stored ARInv0 rows use Ou as their own Status, so they always add with a positive
            // sign.
            ls_Sql += "	      ,Ou AS Status ";
            ls_Sql += "	      ,Qty ";
            ls_Sql += "	  FROM ARInv0 ";
            // Only ARInv0 rows with a non-null A12 and a non-zero Qty are included.
            ls_Sql += "	 WHERE A12 IS NOT NULL ";
            ls_Sql += "	   and Qty <> 0 ";
            ls_Sql += "	 UNION ALL ";
            ls_Sql += "	SELECT Stock ";
            ls_Sql += "		  ,Item ";
            ls_Sql += "		  ,Item1 ";
            ls_Sql += "	      ,Ou ";
            ls_Sql += "	      ,Status ";
            ls_Sql += "	      ,Qty ";
            ls_Sql += "	  FROM ";
            ls_Sql += "	(";
            // Each detail row becomes a SELECT of literals ending in UNION ALL. Single quotes are
            // doubled inside the N'...' literals. Qty is written through FormatAmount with
            // QuantityDecimals while the fixed culture is active.
            foreach (DataRow ltr_Curr in ltb_Detail.Rows)
            {
                ls_Sql += "	SELECT N'" + ltr_Curr["Item"].ToString().Replace("'", "''")
                        + "', N'" + ltr_Curr["Stock"].ToString().Replace("'", "''")
                        + "', N'" + ltr_Curr["Ou"].ToString().Replace("'", "''")
                        + "', " + FormatAmount(ltr_Curr["Qty"], EZInstance.QuantityDecimals)
                        + " UNION ALL ";
            }

            // Contract rows are added only when contract control is on and a contract code is
            // given. They pull gia_tri for the item from DG_HD_Outlay and DG_Outlay, and the Qty
            // sum from ARInv0 for the contract.
            if (EZInstance.ControlContractPerformance && !string.IsNullOrEmpty(ps_Ma_Hd.ToString()))
            {
                ls_Sql += " UNION ALL SELECT NULL AS Item ";
                ls_Sql = ls_Sql + "      ,N'" + ps_Ma_Vt.ToString().Replace("'", "''") + "' AS Item1";
                ls_Sql += "      ,NULL AS Stock      ,NULL AS Ou";
                ls_Sql = ls_Sql + "      ,SUM(gia_tri)  FROM DG_HD_Outlay	WHERE item_type = N'" + ps_Ma_Vt.ToString().Replace("'", "''") + "'";
                // When ps_Nh_Ct is "1.1.2", the contract Qty sum is negated by summing -Qty
                // instead of Qty.
                ls_Sql = ls_Sql + "	 UNION ALL SELECT NULL AS Item       ,NULL AS Item1      ,NULL AS Stock      ,NULL AS Ou      ,SUM("
                        + (ps_Nh_Ct.ToString() == "1.1.2" ? "-Qty" : "Qty")
                        + ")  FROM ARInv0	WHERE Ma_HD = N'" + ps_Ma_Hd.ToString().Replace("'", "''") + "'";
                ls_Sql += "	 UNION ALL SELECT NULL AS Item       ,NULL AS Item1";
                ls_Sql += "      ,NULL AS Stock      ,NULL AS Ou";
                ls_Sql = ls_Sql + "      ,gia_tri  FROM DG_HD_Outlay	WHERE item_type = N'" + ps_Ma_Vt.ToString().Replace("'", "''") + "'";
                ls_Sql += "	";
                ls_Sql += "	 UNION ALL SELECT NULL AS Item       ,NULL AS Item1";
                ls_Sql += "      ,NULL AS Stock      ,NULL AS Ou";
                ls_Sql = ls_Sql + "      ,SUM(gia_tri)  FROM DG_Outlay	WHERE item_type = N'" + ps_Ma_Vt.ToString().Replace("'", "''") + "'";
                ls_Sql += "	";
                ls_Sql += "	";
            }

            // Closes the inner union with a row whose Qty is 0, so it adds nothing to any group.
            // When no contract block is written, it is the member that follows the loop's last
            // UNION ALL.
            ls_Sql += "	 SELECT NULL AS Stock "
                    + "		  ,NULL AS Item1"
                    + "		  ,NULL AS Item"
                    + "	      ,NULL AS Ou"
                    + "	      ,NULL AS Status"
                    + "	      ,0 AS Qty";
            ls_Sql += "	) A";
            ls_Sql += ") A";
            // Rows that share Stock, Item, Item1 and Ou collapse into one signed total.
            ls_Sql += " GROUP BY Stock, Item, Item1, Ou";
            // A second SELECT is appended to the same batch, listing side 1 and side 2 Status
            // values from ARInv0 rows where A13 is below 100.
            ls_Sql += " SELECT 1 AS Ou";
            // When pi_Posted is exactly 1, side 1 reads the stored Status. For any other value it
            // repeats Ou.
            if ((int)pi_Posted == 1) ls_Sql += " ,Status AS Status";
            else ls_Sql += " ,Ou AS Status";
            ls_Sql += " FROM ARInv0"; ls_Sql += " where A13 < 100" +
            " UNION ALL" +
            " SELECT 2 AS Ou" +
            " ,Status AS Status" +
            " FROM ARInv0"; ls_Sql += " where A13 < 100";

            // Restores the saved values first onto the temporary culture, then reinstates the
            // original culture object, so later formatting uses the user's settings again.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = ls_DatePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ls_DecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ls_GroupSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = ls_NegativeSign;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = li_NegativePattern;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ls_CurrencyDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ls_CurrencyGroupSeparator;
            Thread.CurrentThread.CurrentCulture = lo_NumberFormat;

            // These locals receive results from EZInvoiceMethod.MakeQtyWarningMessage through ref.
            // If that call does not set them, they keep these defaults: empty strings, zero
            // amounts and DBNull dates.
            string li_Ou = string.Empty, ls_Ou1 = string.Empty, ls_Ou2 = string.Empty, ls_Ou3 = string.Empty,
                        ls_ItemName = string.Empty, ls_Item1Name = string.Empty;
            decimal ld_Sum = 0, ld_Input = 0, ld_Output = 0;
            string ls_Item = string.Empty;
            object lo_OpenDate = DBNull.Value, lo_CloseDate = DBNull.Value;
            decimal ld_RefQty = 0;
            // Runs the built SQL for the subsidiary, document and contract. It returns the signed
            // sum, the input and output limits, the contract reference quantity, the open and
            // close dates, and display names.
            EZInvoiceMethod.MakeQtyWarningMessage(EZInstance.Subsidiary, ps_MasterKey, pd_Ngay_Ct, ps_Ma_Hd, ref ls_Item, ref lo_OpenDate, ref lo_CloseDate,
                                         ref ld_RefQty, ps_Ma_Kho, ref ls_ItemName, ref ls_Item1Name, ps_Ma_Vt, ref li_Ou, ref ls_Ou1, 
                                         ref ls_Ou2, ref ls_Ou3, ls_Sql, ref ld_Sum, ref ld_Input, ref ld_Output);

            // Before mode only reports: a non-zero sum fills the message, but the method still
            // returns true.
            if (pb_Before && ld_Sum != 0)
            {
                // ps_Ma_Kho was already checked as non-empty on entry, so the stock-prefixed form
                // is the one produced here.
                if (!string.IsNullOrEmpty(ps_Ma_Kho.ToString()))
                    ps_WarningMessage = ps_Ma_Kho.ToString() + "-" + ls_ItemName + "; " + ps_Ma_Vt.ToString() + "-" + li_Ou.ToString() + "; " + FormatAmount(ld_Sum, EZInstance.QuantityDecimals);
                else
                    ps_WarningMessage = ps_Ma_Vt.ToString() + "-" + li_Ou + "; " + FormatAmount(ld_Sum, EZInstance.LCAmountDecimals);
            }
            else
            {
                // The range check applies only after the document is saved and only when the input
                // and output limits differ.
                if (!pb_Before && ld_Input != ld_Output)
                {
                    // Fails when the sum falls outside Input..Output. Example: with Input 10 and
                    // Output 50, a sum of 60 fails and 30 passes. If Input is greater than Output,
                    // every sum fails one of the two tests.
                    if (ld_Sum < ld_Input || ld_Sum > ld_Output)
                    {
                        ps_WarningMessage = ps_Ma_Kho.ToString() + "-" + ls_ItemName + "; " + ps_Ma_Vt.ToString() + "-" + li_Ou.ToString() + "; " + FormatAmount(ld_Sum, EZInstance.QuantityDecimals) + " => so du <" + FormatAmount(ld_Input, EZInstance.QuantityDecimals) + ">;da su dung <" + FormatAmount(ld_Output, EZInstance.QuantityDecimals);
                        return false;
                    }
                }

                // After saving, a negative signed sum always blocks, whatever the limits were.
                if (!pb_Before && (ld_Sum < 0))
                {
                    ps_WarningMessage = ps_Ma_Kho.ToString() + "-" + ls_ItemName + "; " + ps_Ma_Vt.ToString() + "-" + li_Ou.ToString() + "; " + FormatAmount(ld_Sum, EZInstance.QuantityDecimals);
                    return false;
                }

                // Contract checks run only after saving, with contract control on and a contract
                // code given.
                if (EZInstance.ControlContractPerformance && !string.IsNullOrEmpty(ps_Ma_Hd.ToString()) && !pb_Before)
                {
                    // Fails when the contract reference quantity is negative. It also fails when
                    // the document date lies before the open date or after the close date, but the
                    // date test applies only when both dates are present.
                    if (ld_RefQty < 0 || (pd_Ngay_Ct != System.DBNull.Value && lo_OpenDate != System.DBNull.Value && lo_CloseDate != System.DBNull.Value && 
                        (((DateTime)pd_Ngay_Ct < (DateTime)lo_OpenDate) || ((DateTime)pd_Ngay_Ct > (DateTime)lo_CloseDate))))
                    {
                        // The label is padded right to 20 characters and the amount left to 20.
                        // Dates print with ToShortDateString under the restored user culture, and
                        // a missing date prints as empty.
                        ps_WarningMessage = ps_Ma_Hd.ToString() + "-" + ls_Item + "; " + ps_Ma_Vt.ToString() + "-" + li_Ou.ToString() + "; " + ("No Contract-Item Qty: ").PadRight(20) + FormatAmount(ld_RefQty, EZInstance.QuantityDecimals).PadLeft(20)
                            + "; So du Hop dong vat tu: " + (lo_OpenDate is DateTime ? ((DateTime)lo_OpenDate).ToShortDateString() : string.Empty) + "-" + (lo_CloseDate is DateTime ? ((DateTime)lo_CloseDate).ToShortDateString() : string.Empty);
                        return false;
                    }
                }
            }
            // Reached when no blocking rule failed, including every before-mode call.
            return true;
        }

    }
}
