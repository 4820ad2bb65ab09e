/*
 * Lets the user rework an invoice's detail lines in a separate dialog, then rebuilds the lines
 * from what comes back. It first requires the document date and two other header fields. It then
 * copies each live line that has a tax code and an item code into a working table keyed by item,
 * and passes that table to FormCTMHF4Editor. If the dialog is accepted, every live detail line is
 * deleted and one new line is built for each working row with a non-zero quantity, with amounts
 * prorated to the new quantity and converted by ExchangeRate; the highest tax rate goes to fcb and
 * the totals are recalculated. Dispose releases fai before the base cleanup.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

#endregion

namespace RALNOBEX.Invoices
{
    public partial class FormCTMHEditor : FormEditor
    {
        /// <summary>
        /// Each of the three guards below shows a message and returns before anything is copied or
        /// deleted, so a missing header value leaves the detail lines as they were. Past the guards
        /// the method builds a working copy and shows the dialog. It rewrites LocalDetailTable only
        /// when the dialog is accepted. The grid focus and RecalculateTotals at the end run only on
        /// that accepted path, because every earlier exit is a return.
        /// </summary>
        private void FormCTMHEditor_FormLoaded(object sender, EventArgs e)
        {
            // The date is passed to the dialog later, so a DBNull here stops the method. The
            // message text comes from EZInstance.GetTextString by index, 24 here, and the caption
            // is EZInstance.SoftwareName.
            if (txtNgay_Ct.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // faz is passed to the dialog as well, so a DBNull value stops the method here with
            // text 50.
            if (faz.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // fbk must also hold a value (text 51), although this method reads it only in this
            // check.
            if (fbk.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(51), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The working table holds just the columns copied from the detail lines. Its decimal
            // columns store boxed decimals, which the casts in the rebuild loop read back. A
            // column missing here would make the copy below throw when it assigns by that name.
            var localTable = new DataTable();
            localTable.Columns.Add(new DataColumn("Ma_Vt", typeof(string)));
            localTable.Columns.Add(new DataColumn("Tk_Vt", typeof(string)));
            localTable.Columns.Add(new DataColumn("Tk_Du", typeof(string)));
            localTable.Columns.Add(new DataColumn("Ma_Kho", typeof(string)));
            localTable.Columns.Add(new DataColumn("Ma_Lo", typeof(string)));
            localTable.Columns.Add(new DataColumn("Ma_Sonhang", typeof(string)));
            localTable.Columns.Add(new DataColumn("Ma_Thue", typeof(string)));
            localTable.Columns.Add(new DataColumn("Ma_Td1", typeof(string)));
            localTable.Columns.Add(new DataColumn("Ma_Td2", typeof(string)));
            localTable.Columns.Add(new DataColumn("Ma_Td3", typeof(string)));
            localTable.Columns.Add(new DataColumn("Ma_Vv", typeof(string)));
            localTable.Columns.Add(new DataColumn("Sl_Hs(So_Luong/So_Luong1)", typeof(decimal)));
            localTable.Columns.Add(new DataColumn("So_Luong1", typeof(decimal)));
            localTable.Columns.Add(new DataColumn("So_Luong", typeof(decimal)));
            localTable.Columns.Add(new DataColumn("Gia_Nt", typeof(decimal)));
            localTable.Columns.Add(new DataColumn("So_Tien_Nt", typeof(decimal)));
            localTable.Columns.Add(new DataColumn("Thue_Suat", typeof(decimal)));
            localTable.Columns.Add(new DataColumn("Ck_Nt", typeof(decimal)));
            localTable.Columns.Add(new DataColumn("Tien_Cp_Nt", typeof(decimal)));
            localTable.Columns.Add(new DataColumn("Tien_Tl", typeof(decimal)));
            localTable.Columns.Add(new DataColumn("Tien_Cpng_Nt", typeof(decimal)));
            localTable.Columns.Add(new DataColumn("Thue_Suat_Hq", typeof(decimal)));
            localTable.Columns.Add(new DataColumn("Tien_Ck_Nt", typeof(decimal)));
            localTable.Columns.Add(new DataColumn("Tien_Thue_Nt", typeof(decimal)));
            localTable.Columns.Add(new DataColumn("Ma_Bp", typeof(string)));
            localTable.Columns.Add(new DataColumn("Ma_Lsx", typeof(string)));
            localTable.Columns.Add(new DataColumn("Ma_Xuat", typeof(string)));
            localTable.Columns.Add(new DataColumn("Ma_Nx", typeof(string)));
            localTable.Columns.Add(new DataColumn("Ma_Hd", typeof(string)));
            localTable.Columns.Add(new DataColumn("Ma_Ctr", typeof(string)));
            localTable.Columns.Add(new DataColumn("Ma_Dt", typeof(string)));
            localTable.Columns.Add(new DataColumn("SO_CU", typeof(string)));
            localTable.Columns.Add(new DataColumn("CT_DUAN", typeof(string)));
            localTable.Columns.Add(new DataColumn("Ngay", typeof(DateTime)));
            localTable.Columns.Add(new DataColumn("GIA_GSTT", typeof(decimal)));
            localTable.Columns.Add(new DataColumn("GIA_GSTT_NT", typeof(decimal)));
            localTable.Columns.Add(new DataColumn("GIA_GSTT2", typeof(decimal)));

            // Ma_Vt is the key of the working copy, so each item code can appear only once. A
            // second valid line with the same code makes Rows.Add throw a ConstraintException.
            // The key stays: FormCTMHF4Editor looks rows up in this table with Rows.Find, which
            // throws on a table without a primary key.
            localTable.PrimaryKey = new DataColumn[] { localTable.Columns["Ma_Vt"] };
            // Only live lines with a non-empty Ma_Thue and Ma_Vt are copied. ToString on DBNull
            // gives an empty string, so null codes are skipped too. The rebuild below deletes
            // every live line and re-adds only rows of this table, so an accepted dialog drops
            // lines that lack a tax code or an item code.
            foreach (var dataRow in LocalDetailTable.Rows)
            {
                var dataRow1 = (DataRow)dataRow;
                if (dataRow1.RowState != DataRowState.Deleted && dataRow1.RowState != DataRowState.Deleted)
                {
                    if (!string.IsNullOrEmpty(dataRow1["Ma_Thue"].ToString()))
                    {
                        if (!string.IsNullOrEmpty(dataRow1["Ma_Vt"].ToString()))
                        {
                            var newRow = localTable.NewRow();
                            newRow["Ma_Vt"] = dataRow1["Ma_Vt"];
                            newRow["Tk_Vt"] = dataRow1["Tk_Vt"];
                            newRow["Tk_Du"] = dataRow1["Tk_Du"];
                            newRow["Ma_Kho"] = dataRow1["Ma_Kho"];
                            newRow["Ma_Lo"] = dataRow1["Ma_Lo"];
                            newRow["Ma_Sonhang"] = dataRow1["Ma_Sonhang"];
                            newRow["Ma_Thue"] = dataRow1["Ma_Thue"];
                            newRow["Ma_Td1"] = dataRow1["Ma_Td1"];
                            newRow["Ma_Td2"] = dataRow1["Ma_Td2"];
                            newRow["Ma_Td3"] = dataRow1["Ma_Td3"];
                            newRow["Ma_Vv"] = dataRow1["Ma_Vv"];
                            newRow["Sl_Hs(So_Luong/So_Luong1)"] = dataRow1["Sl_Hs(So_Luong/So_Luong1)"];
                            // So_Luong1 takes the source So_Luong rather than its own column, so
                            // it starts as the current quantity. After the dialog, if So_Luong1
                            // still equals So_Luong, the amounts are reused as they are; otherwise
                            // they are scaled by So_Luong / So_Luong1.
                            newRow["So_Luong1"] = dataRow1["So_Luong"];
                            newRow["So_Luong"] = dataRow1["So_Luong"];
                            newRow["Gia_Nt"] = dataRow1["Gia_Nt"];
                            newRow["So_Tien_Nt"] = dataRow1["So_Tien_Nt"];
                            newRow["Thue_Suat"] = dataRow1["Thue_Suat"];
                            newRow["Ck_Nt"] = dataRow1["Ck_Nt"];
                            newRow["Tien_Cp_Nt"] = dataRow1["Tien_Cp_Nt"];
                            newRow["Tien_Tl"] = dataRow1["Tien_Tl"];
                            newRow["Tien_Cpng_Nt"] = dataRow1["Tien_Cpng_Nt"];
                            newRow["Thue_Suat_Hq"] = dataRow1["Thue_Suat_Hq"];
                            newRow["Tien_Ck_Nt"] = dataRow1["Tien_Ck_Nt"];
                            newRow["Tien_Thue_Nt"] = dataRow1["Tien_Thue_Nt"];
                            newRow["Ma_Bp"] = dataRow1["Ma_Bp"];
                            newRow["Ma_Lsx"] = dataRow1["Ma_Lsx"];
                            newRow["Ma_Xuat"] = dataRow1["Ma_Xuat"];
                            newRow["Ma_Nx"] = dataRow1["Ma_Nx"];
                            newRow["Ma_Hd"] = dataRow1["Ma_Hd"];
                            newRow["Ma_Ctr"] = dataRow1["Ma_Ctr"];
                            newRow["Ma_Dt"] = dataRow1["Ma_Dt"];
                            newRow["SO_CU"] = dataRow1["SO_CU"];
                            newRow["CT_DUAN"] = dataRow1["CT_DUAN"];
                            newRow["Ngay"] = dataRow1["Ngay"];
                            newRow["GIA_GSTT"] = dataRow1["GIA_GSTT"];
                            newRow["GIA_GSTT_NT"] = dataRow1["GIA_GSTT_NT"];
                            newRow["GIA_GSTT2"] = dataRow1["GIA_GSTT2"];
                            localTable.Rows.Add(newRow);
                        }
                    }
                }
            }
            {
                // The dialog receives SavedMasterOrder, the date, faz and the working table.
                // Afterwards the results are read back only from localTable, so any changes the
                // dialog makes to that table are what the rebuild uses.
                var formCtmhf4Editor = new FormCTMHF4Editor(SavedMasterOrder, txtNgay_Ct.Value, faz.Value, localTable);
                formCtmhf4Editor.ShowDialog();
                // A cancelled dialog returns with LocalDetailTable untouched, and the grid focus
                // and total recalculation below are skipped as well.
                if (!formCtmhf4Editor.CheckAccepted)
                {
                    return;
                }
                {
                    // num numbers the rebuilt lines in order into Thu_Tu and counts only rows that
                    // are actually written. Three kept rows get 1, 2 and 3 even if skipped rows
                    // sit between them.
                    var num = 0;
                    {
                        // The account values are overwritten for every written row, either with
                        // the row's own account or with a header fallback.
                        object lstrTk_Vt = string.Empty;
                        object lstrTk_Du = string.Empty;
                        {
                            // The working values are declared as object because each one receives
                            // either a raw cell value from the working row or a boxed decimal from
                            // a rounding step, depending on whether the quantity changed. Each is
                            // cast back to decimal where arithmetic needs it.
                            object soLuong0 = 0;
                            {
                                object soLuong = 0;
                                {
                                    object giaNt = 0;
                                    {
                                        object gia = 0;
                                        {
                                            object soTienNt = 0;
                                            {
                                                object soTien = 0;
                                                {
                                                    object gia0 = 0;
                                                    {
                                                        object giaNt0 = 0;
                                                        {
                                                            object ckNt = 0;
                                                            {
                                                                object ck = 0;
                                                                {
                                                                    object tienCpNt = 0;
                                                                    {
                                                                        object tienCp = 0;
                                                                        {
                                                                            object tienCpngNt = 0;
                                                                            {
                                                                                object tienCpng = 0;
                                                                                {
                                                                                    object tienCkNt = 0;
                                                                                    {
                                                                                        object tienCk = 0;
                                                                                        {
                                                                                            object tienThueNt = 0;
                                                                                            {
                                                                                                object tienThue = 0;
                                                                                                // maxThueSuat starts at zero, so fcb receives the
                                                                                                // highest Thue_Suat among written rows, or 0 when no
                                                                                                // row is written or no rate is above zero. Example:
                                                                                                // rows with rates 5, 10 and 0 leave 10.
                                                                                                var maxThueSuat = new decimal(0);
                                                                                                // The live lines are first copied to an array. Rows
                                                                                                // added since the last load are in the Added state,
                                                                                                // and Delete on such a row removes it from Rows,
                                                                                                // which would change the collection during the
                                                                                                // foreach. Other rows are only marked Deleted and
                                                                                                // stay in the collection, ready to be saved as a
                                                                                                // delete.
                                                                                                var currentRows = new DataRow[LocalDetailTable.Rows.Count];
                                                                                                LocalDetailTable.Rows.CopyTo(currentRows, 0);
                                                                                                // The deletion runs only after the dialog was
                                                                                                // accepted. Every live line is removed before the
                                                                                                // new lines are added, including lines the working
                                                                                                // copy left out.
                                                                                                foreach (DataRow dataRow in currentRows)
                                                                                                {
                                                                                                    if (dataRow.RowState != DataRowState.Deleted)
                                                                                                    {
                                                                                                        dataRow.Delete();
                                                                                                    }
                                                                                                }
                                                                                                foreach (DataRow dataRow in localTable.Rows)
                                                                                                {
                                                                                                    // Rows the dialog marked Deleted, and rows whose
                                                                                                    // So_Luong is DBNull or zero, are skipped, so they
                                                                                                    // produce no line and take no Thu_Tu number. The
                                                                                                    // DBNull test comes before the decimal cast, which
                                                                                                    // could not read DBNull.
                                                                                                    if (dataRow.RowState != DataRowState.Deleted && !dataRow["So_Luong"].Equals(DBNull.Value) && !((decimal)dataRow["So_Luong"] == new decimal(0)))
                                                                                                    {
                                                                                                        num = num + 1;
                                                                                                        // CreateDetailRow supplies the new row. It is filled
                                                                                                        // completely and passed to UpdateDetailRow before
                                                                                                        // Rows.Add, so that method sees the final values
                                                                                                        // before the row joins LocalDetailTable.
                                                                                                        var newRow = CreateDetailRow();
                                                                                                        // A blank Tk_Vt or Tk_Du, including DBNull, falls
                                                                                                        // back to far.Value or fap.Value respectively.
                                                                                                        lstrTk_Vt = string.IsNullOrEmpty(dataRow["Tk_Vt"].ToString()) ? far.Value : dataRow["Tk_Vt"];
                                                                                                        lstrTk_Du = string.IsNullOrEmpty(dataRow["Tk_Du"].ToString()) ? fap.Value : dataRow["Tk_Du"];
                                                                                                        soLuong = dataRow["So_Luong"];
                                                                                                        giaNt = dataRow["Gia_Nt"];
                                                                                                        // gia is the Gia_Nt price divided by ExchangeRate
                                                                                                        // and rounded to FCPriceDecimals, with midpoints
                                                                                                        // rounded away from zero. Example: Gia_Nt 50000 at
                                                                                                        // ExchangeRate 25 with 2 decimals gives 2000.00.
                                                                                                        // ExchangeRate must be non-zero for this conversion
                                                                                                        // and every conversion below.
                                                                                                        gia = decimal.Round((decimal)giaNt / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                                                                                                        // If So_Luong1 equals So_Luong, the cell value is
                                                                                                        // reused as it is; otherwise So_Tien_Nt is prorated
                                                                                                        // by the new quantity over the old one. Example:
                                                                                                        // So_Tien_Nt 1000, So_Luong1 10 and So_Luong 4 give
                                                                                                        // 1000 * 4 / 10 = 400. Equals compares the boxed
                                                                                                        // decimals by value, so 10 and 10.0 count as equal.
                                                                                                        soTienNt = dataRow["So_Luong1"].Equals(dataRow["So_Luong"]) ? dataRow["So_Tien_Nt"] : (object)decimal.Round((decimal)dataRow["So_Tien_Nt"] * (decimal)soLuong / (decimal)dataRow["So_Luong1"], LCAmountDecimals, MidpointRounding.AwayFromZero);
                                                                                                        // soTien is the prorated amount divided by
                                                                                                        // ExchangeRate; with soTienNt 400 and ExchangeRate
                                                                                                        // 25 it is 16.
                                                                                                        soTien = decimal.Round((decimal)soTienNt / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                                                                                        // A positive Sl_Hs divides the quantity; any other
                                                                                                        // value multiplies it by the absolute value.
                                                                                                        // Examples: So_Luong 24 with Sl_Hs 12 gives 2;
                                                                                                        // So_Luong 2 with Sl_Hs -12 gives 24; Sl_Hs 0 gives
                                                                                                        // 0. The result is rounded to QuantityDecimals.
                                                                                                        soLuong0 = decimal.Round((decimal)dataRow["Sl_Hs(So_Luong/So_Luong1)"] > new decimal(0) ? (decimal)soLuong / (decimal)dataRow["Sl_Hs(So_Luong/So_Luong1)"] : (decimal)soLuong * Math.Abs((decimal)dataRow["Sl_Hs(So_Luong/So_Luong1)"]), QuantityDecimals, MidpointRounding.AwayFromZero);
                                                                                                        // The price is converted the other way round: an
                                                                                                        // Sl_Hs of zero or above multiplies Gia_Nt, and a
                                                                                                        // negative one divides Gia_Nt by its absolute value.
                                                                                                        // Example: Gia_Nt 5 with Sl_Hs 12 gives 60. Paired
                                                                                                        // with the quantity example above, the product stays
                                                                                                        // the same: 24 * 5 = 2 * 60 = 120. Sl_Hs 0 gives 0.
                                                                                                        gia0 = decimal.Round((decimal)dataRow["Sl_Hs(So_Luong/So_Luong1)"] >= new decimal(0) ? (decimal)giaNt * (decimal)dataRow["Sl_Hs(So_Luong/So_Luong1)"] : (decimal)giaNt / Math.Abs((decimal)dataRow["Sl_Hs(So_Luong/So_Luong1)"]), LCPriceDecimals, MidpointRounding.AwayFromZero);
                                                                                                        // giaNt0 converts gia0 by ExchangeRate with the same
                                                                                                        // rounding as gia.
                                                                                                        giaNt0 = decimal.Round((decimal)gia0 / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                                                                                                        // Ck_Nt, Tien_Cp_Nt, Tien_Cpng_Nt, Tien_Ck_Nt and
                                                                                                        // Tien_Thue_Nt follow the same rule as So_Tien_Nt.
                                                                                                        // Each is reused when the quantity is unchanged;
                                                                                                        // otherwise it is scaled by So_Luong / So_Luong1 and
                                                                                                        // then divided by ExchangeRate for its paired value.
                                                                                                        // Example: Ck_Nt 50 with So_Luong1 10 and So_Luong 4
                                                                                                        // becomes 20.
                                                                                                        ckNt = dataRow["So_Luong1"].Equals(dataRow["So_Luong"]) ? dataRow["Ck_Nt"] : (object)decimal.Round((decimal)dataRow["Ck_Nt"] * (decimal)soLuong / (decimal)dataRow["So_Luong1"], LCAmountDecimals, MidpointRounding.AwayFromZero);
                                                                                                        ck = decimal.Round((decimal)ckNt / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                                                                                        tienCpNt = dataRow["So_Luong1"].Equals(dataRow["So_Luong"]) ? dataRow["Tien_Cp_Nt"] : (object)decimal.Round((decimal)dataRow["Tien_Cp_Nt"] * (decimal)soLuong / (decimal)dataRow["So_Luong1"], LCAmountDecimals, MidpointRounding.AwayFromZero);
                                                                                                        tienCp = decimal.Round((decimal)tienCpNt / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                                                                                        tienCpngNt = dataRow["So_Luong1"].Equals(dataRow["So_Luong"]) ? dataRow["Tien_Cpng_Nt"] : (object)decimal.Round((decimal)dataRow["Tien_Cpng_Nt"] * (decimal)soLuong / (decimal)dataRow["So_Luong1"], LCAmountDecimals, MidpointRounding.AwayFromZero);
                                                                                                        tienCpng = decimal.Round((decimal)tienCpngNt / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                                                                                        tienCkNt = dataRow["So_Luong1"].Equals(dataRow["So_Luong"]) ? dataRow["Tien_Ck_Nt"] : (object)decimal.Round((decimal)dataRow["Tien_Ck_Nt"] * (decimal)soLuong / (decimal)dataRow["So_Luong1"], LCAmountDecimals, MidpointRounding.AwayFromZero);
                                                                                                        tienCk = decimal.Round((decimal)tienCkNt / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                                                                                        tienThueNt = dataRow["So_Luong1"].Equals(dataRow["So_Luong"]) ? dataRow["Tien_Thue_Nt"] : (object)decimal.Round((decimal)dataRow["Tien_Thue_Nt"] * (decimal)soLuong / (decimal)dataRow["So_Luong1"], LCAmountDecimals, MidpointRounding.AwayFromZero);
                                                                                                        tienThue = decimal.Round((decimal)tienThueNt / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                                                                                        // The cast needs Thue_Suat to hold a decimal on
                                                                                                        // every written row.
                                                                                                        if ((decimal)dataRow["Thue_Suat"] > maxThueSuat)
                                                                                                        {
                                                                                                            maxThueSuat = (decimal)dataRow["Thue_Suat"];
                                                                                                        }
                                                                                                        // Codes are copied from the working row unchanged.
                                                                                                        // Accounts and amounts come from the values computed
                                                                                                        // above.
                                                                                                        newRow["Ma_Vt"] = dataRow["Ma_Vt"];
                                                                                                        newRow["Thu_Tu"] = num;
                                                                                                        newRow["Ma_Thue"] = dataRow["Ma_Thue"];
                                                                                                        newRow["Ma_Td1"] = dataRow["Ma_Td1"];
                                                                                                        newRow["Ma_Td2"] = dataRow["Ma_Td2"];
                                                                                                        newRow["Ma_Td3"] = dataRow["Ma_Td3"];
                                                                                                        newRow["Ma_Vv"] = dataRow["Ma_Vv"];
                                                                                                        newRow["Sl_Hs(So_Luong/So_Luong1)"] = dataRow["Sl_Hs(So_Luong/So_Luong1)"];
                                                                                                        newRow["Tk_Vt"] = lstrTk_Vt;
                                                                                                        newRow["Tk_Du"] = lstrTk_Du;
                                                                                                        newRow["Ma_Kho"] = dataRow["Ma_Kho"];
                                                                                                        newRow["Ma_Lo"] = dataRow["Ma_Lo"];
                                                                                                        newRow["Ma_Sonhang"] = dataRow["Ma_Sonhang"];
                                                                                                        // So_Luong0, Gia_Nt0 and Gia0 take the quantity and
                                                                                                        // prices converted through Sl_Hs, while So_Luong,
                                                                                                        // Gia and Gia_Nt keep the values before that
                                                                                                        // conversion.
                                                                                                        newRow["So_Luong0"] = soLuong0;
                                                                                                        newRow["Gia_Nt0"] = giaNt0;
                                                                                                        newRow["Gia0"] = gia0;
                                                                                                        // soTien fills both Tien and So_Tien, and soTienNt
                                                                                                        // fills both Tien_Nt and So_Tien_Nt, so each pair
                                                                                                        // starts equal.
                                                                                                        newRow["Tien"] = soTien;
                                                                                                        newRow["Tien_Nt"] = soTienNt;
                                                                                                        newRow["So_Luong"] = soLuong;
                                                                                                        newRow["Gia"] = gia;
                                                                                                        newRow["Gia_Nt"] = giaNt;
                                                                                                        newRow["So_Tien"] = soTien;
                                                                                                        newRow["So_Tien_Nt"] = soTienNt;
                                                                                                        newRow["Thue_Suat"] = dataRow["Thue_Suat"];
                                                                                                        newRow["Ck"] = ck;
                                                                                                        newRow["Ck_Nt"] = ckNt;
                                                                                                        newRow["Tien_Cp"] = tienCp;
                                                                                                        newRow["Tien_Cp_Nt"] = tienCpNt;
                                                                                                        // Tien_Tl and Thue_Suat_Hq are copied as they are,
                                                                                                        // without the proration applied to the other
                                                                                                        // amounts.
                                                                                                        newRow["Tien_Tl"] = dataRow["Tien_Tl"];
                                                                                                        newRow["Tien_Cpng"] = tienCpng;
                                                                                                        newRow["Tien_Cpng_Nt"] = tienCpngNt;
                                                                                                        newRow["Thue_Suat_Hq"] = dataRow["Thue_Suat_Hq"];
                                                                                                        newRow["Tien_Ck"] = tienCk;
                                                                                                        newRow["Tien_Ck_Nt"] = tienCkNt;
                                                                                                        newRow["Tien_Thue"] = tienThue;
                                                                                                        newRow["Tien_Thue_Nt"] = tienThueNt;
                                                                                                        newRow["GIA_GSTT"] = dataRow["GIA_GSTT"];
                                                                                                        newRow["GIA_GSTT_NT"] = dataRow["GIA_GSTT_NT"];
                                                                                                        newRow["GIA_GSTT2"] = dataRow["GIA_GSTT2"];
                                                                                                        UpdateDetailRow(newRow);
                                                                                                        // The row is added only after UpdateDetailRow. Its
                                                                                                        // Ma_Vt comes from the keyed working table, so each
                                                                                                        // written line carries a different item code.
                                                                                                        LocalDetailTable.Rows.Add(newRow);
                                                                                                    }
                                                                                                }
                                                                                                // fcb is set once after the loop, so it reflects
                                                                                                // only the rows just written.
                                                                                                fcb.Value = maxThueSuat;
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The grid moves to its first displayed cell and takes focus. RecalculateTotals then
            // runs over the rebuilt lines.
            this.DetailGridBrowser.CurrentCell = this.DetailGridBrowser.FirstDisplayedCell;
            this.DetailGridBrowser.Focus();
            RecalculateTotals();
        }

        /// <summary>
        /// When disposing is true, fai is disposed if it is not null. A call with disposing false
        /// leaves fai alone. base.Dispose runs in every case and runs last, after fai has been
        /// released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && fai != null)
            {
                fai.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
