/*
 * Turns the lines picked in a modal picking dialog into a rebuilt set of sale detail lines, and
 * prepares the values for a VAT invoice input form. CreateGood copies the live detail lines into a
 * keyed DataTable and hands it to FormCTBHF4Editor. Once the user accepts, it deletes every live
 * line, rebuilds one line per row with a non-zero quantity, scales each amount to the chosen
 * quantity and converts it with ExchangeRate. OpenInvoiceVAT reads only LocalMasterRow and
 * LocalDetailTable, which CreateGood is what rewrites, and passes the computed totals and
 * fallbacks to FormVATInput. Dispose releases ciw before the base form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
	public partial class FormCTBHEditor: FormEditor
	{
		/// <summary>
		/// Nothing is changed unless the three header fields are filled and the dialog is accepted;
		/// after that, the old detail lines are replaced as a whole, so any edits the dialog made
		/// to dtChuyen become the new lines.
		/// </summary>
		void CreateGood(object sender, EventArgs e) {
            // Each check shows its own message and returns before any table is built, so a missing
            // date, cjn or cjy leaves the detail lines as they were.
            if (txtNgay_Ct.Value.Equals(DBNull.Value)) {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (cjn.Value.Equals(DBNull.Value)) {
                MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (cjy.Value.Equals(DBNull.Value)) {
                MessageBox.Show(EZInstance.GetTextString(51), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // dtChuyen is the working copy handed to the dialog and read back after it closes; its
            // columns use the same names as the detail table so rows can be copied field by field.
            DataTable dtChuyen = new DataTable();
            DataColumn myDataColumn;
            myDataColumn = new DataColumn("Ma_Vt", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Ma_Kho_Xuat", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Ma_Kho_Chuyen", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Ten_Vt_Xuat", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Mo_Ta_Xuat", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Id_Ich", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Ma_Dvcs", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Ma_Vt_Xuat", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Ma_Phi", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Trang_Thai", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("He_So", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("TSo_Luong", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("So_Luong1", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Dvt", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("PsXuats", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("GiaXuats", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("PsXuat", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("So_Hd", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("PsXuat_Aj", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("PsXuat_Aj1", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("PsTons", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("TGia_Kho", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("PsTon", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("PsTon_Aj1", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("PsTon_Aj", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Ps_Cpnk", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Ps_Tx1", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Ten_Vt", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Ten_Vt1", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Ten_Vt2", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Tk_Vt", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Ma_Kh", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Mo_Ta", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Tk_Ct", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Tk_VTs", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Tk_XK", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Tk_Phi", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Tk_Ton", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Tk_Gv", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Tk_Cong", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Tk_Cp", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Ten_Lo", typeof(string));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Han_Su_Dung", typeof(DateTime));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Thue_Suat", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Tien_Thue", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("Tien_CK", typeof(decimal));
            dtChuyen.Columns.Add(myDataColumn);
            // Ma_Vt is the key, so each item code may appear only once; a second live line with
            // the same Ma_Vt makes Rows.Add throw a ConstraintException.
            dtChuyen.PrimaryKey = new DataColumn [] { dtChuyen.Columns["Ma_Vt"] };
            foreach (DataRow dr in LocalDetailTable.Rows) {
                // A line is carried into the dialog only if both Id_Ich and Ma_Vt are non-empty;
                // other lines are not copied, and they are still deleted when the dialog is
                // accepted.
                if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Deleted)
                    if (!string.IsNullOrEmpty(dr["Id_Ich"].ToString()) && !string.IsNullOrEmpty(dr["Ma_Vt"].ToString())) {
                        DataRow tmpRow = dtChuyen.NewRow();
                        tmpRow["Ma_Vt"] = dr["Ma_Vt"];
                        tmpRow["Ma_Kho_Xuat"] = dr["Ma_Kho_Xuat"];
                        tmpRow["Ma_Kho_Chuyen"] = dr["Ma_Kho_Chuyen"];
                        tmpRow["Ten_Vt_Xuat"] = dr["Ten_Vt_Xuat"];
                        tmpRow["Mo_Ta_Xuat"] = dr["Mo_Ta_Xuat"];
                        tmpRow["Id_Ich"] = dr["Id_Ich"];
                        tmpRow["Ma_Dvcs"] = dr["Ma_Dvcs"];
                        tmpRow["Ma_Vt_Xuat"] = dr["Ma_Vt_Xuat"];
                        tmpRow["Ma_Phi"] = dr["Ma_Phi"];
                        tmpRow["Trang_Thai"] = dr["Trang_Thai"];
                        tmpRow["He_So"] = dr["He_So"];
                        // TSo_Luong keeps the quantity the line had before the dialog. Later it is
                        // the divisor when amounts are scaled to a changed So_Luong1.
                        tmpRow["TSo_Luong"] = dr["So_Luong1"];
                        tmpRow["So_Luong1"] = dr["So_Luong1"];
                        tmpRow["Dvt"] = dr["Dvt"];
                        tmpRow["PsXuats"] = dr["PsXuats"];
                        tmpRow["GiaXuats"] = dr["GiaXuats"];
                        tmpRow["PsXuat"] = dr["PsXuat"];
                        tmpRow["So_Hd"] = dr["So_Hd"];
                        tmpRow["PsXuat_Aj"] = dr["PsXuat_Aj"];
                        tmpRow["PsXuat_Aj1"] = dr["PsXuat_Aj1"];
                        tmpRow["PsTons"] = dr["PsTons"];
                        tmpRow["TGia_Kho"] = dr["TGia_Kho"];
                        tmpRow["PsTon"] = dr["PsTon"];
                        tmpRow["PsTon_Aj1"] = dr["PsTon_Aj1"];
                        tmpRow["PsTon_Aj"] = dr["PsTon_Aj"];
                        tmpRow["Ps_Cpnk"] = dr["Ps_Cpnk"];
                        tmpRow["Ps_Tx1"] = dr["Ps_Tx1"];
                        tmpRow["Ten_Vt"] = dr["Ten_Vt"];
                        tmpRow["Ten_Vt1"] = dr["Ten_Vt1"];
                        tmpRow["Ten_Vt2"] = dr["Ten_Vt2"];
                        tmpRow["Tk_Vt"] = dr["Tk_Vt"];
                        tmpRow["Ma_Kh"] = dr["Ma_Kh"];
                        tmpRow["Mo_Ta"] = dr["Mo_Ta"];
                        tmpRow["Tk_Ct"] = dr["Tk_Ct"];
                        tmpRow["Tk_VTs"] = dr["Tk_VTs"];
                        tmpRow["Tk_XK"] = dr["Tk_XK"];
                        tmpRow["Tk_Phi"] = dr["Tk_Phi"];
                        tmpRow["Tk_Ton"] = dr["Tk_Ton"];
                        tmpRow["Tk_Gv"] = dr["Tk_Gv"];
                        tmpRow["Tk_Cong"] = dr["Tk_Cong"];
                        tmpRow["Tk_Cp"] = dr["Tk_Cp"];
                        tmpRow["Ten_Lo"] = dr["Ten_Lo"];
                        tmpRow["Han_Su_Dung"] = dr["Han_Su_Dung"];
                        tmpRow["Thue_Suat"] = dr["Thue_Suat"];
                        tmpRow["Tien_Thue"] = dr["Tien_Thue"];
                        tmpRow["Tien_CK"] = dr["Tien_CK"];
                        dtChuyen.Rows.Add(tmpRow);
                    }
            }
            // ShowDialog blocks until the dialog closes, and the using block disposes it
            // afterwards. A cancel returns here, before the deletion step, so the detail table is
            // left as it was.
            using (FormCTBHF4Editor frmBH = new FormCTBHF4Editor(SavedMasterOrder, txtNgay_Ct.Value, cjn.Value, dtChuyen)) {
                frmBH.ShowDialog();
                if (!frmBH.CheckAccepted) {
                    return;
                }
                int I = 0;
                object wSMa_Kho = string.Empty;
                object wSMa_Kho_Chuyen = string.Empty;
                decimal wSo_Luong;
                object wPsXuats, wPsXuat, wPsXuat_Aj, wPsTons, wPsTon, wPsTon_Aj, wPs_Tx1, wPs_Cpnk, wGiaXuats;
                decimal wPsXuats_FC, wPsXuat_FC, wPsXuat_Aj_FC, wPsTons_FC, wPsTon_FC, wPsTon_Aj_FC, wPs_Tx1_FC, wPs_Cpnk_FC;
                decimal wPsXuats1, wGiaXuats1, wGiaXuats1_FC, wGiaXuats_FC, wGiaTons1, wGiaTons1_FC;
                // wSo_Hd collects the largest So_Hd among the kept rows; starting at 0 means it
                // stays 0 if no kept row has a larger value.
                decimal wSo_Hd = 0;
                // Every live detail line is removed; the rows picked in the dialog fully rebuild
                // the detail table in the loop that follows. The loop runs over a snapshot, so
                // Delete may remove Added rows, and pending deletions are kept.
                foreach (DataRow dr in LocalDetailTable.Select()) {
                    if (dr.RowState != DataRowState.Deleted) dr.Delete();
                }
                foreach (DataRow dr in dtChuyen.Rows) {
                    // Rows with a null or zero So_Luong1 are skipped. That is a way to drop a
                    // line, and it also keeps wSo_Luong non-zero for the unit price divisions
                    // below.
                    if (dr.RowState != DataRowState.Deleted && !dr["So_Luong1"].Equals(DBNull.Value) && ((decimal)dr["So_Luong1"] != 0)) {
                        I = I + 1;
                        DataRow drDetailRow;
                        drDetailRow = GetBlankDetailRow();
                        // An empty warehouse on the row falls back to the header value (cjf for
                        // the issue warehouse, cjd for the transfer warehouse).
                        wSMa_Kho = string.IsNullOrEmpty(dr["Ma_Kho_Xuat"].ToString()) ? cjf.Value : dr["Ma_Kho_Xuat"];
                        wSMa_Kho_Chuyen = string.IsNullOrEmpty(dr["Ma_Kho_Chuyen"].ToString()) ? cjd.Value : dr["Ma_Kho_Chuyen"];
                        wSo_Luong = (decimal)dr["So_Luong1"];
                        // A missing or zero original quantity is replaced by the current one, so
                        // the scaling below never divides by zero and treats the line as
                        // unchanged.
                        if (dr["TSo_Luong"].Equals(DBNull.Value) || (decimal)dr["TSo_Luong"] == 0)
                            dr["TSo_Luong"] = dr["So_Luong1"];
                        // Unchanged quantity copies the amount as is. Otherwise it is scaled and
                        // rounded away from zero. Example: PsXuats 1000, TSo_Luong 10, So_Luong1 4
                        // gives 1000 × 4 / 10 = 400.
                        wPsXuats = dr["TSo_Luong"].Equals(dr["So_Luong1"]) ? dr["PsXuats"] : (object)decimal.Round((decimal)dr["PsXuats"] * wSo_Luong / (decimal)dr["TSo_Luong"], LCAmountDecimals, MidpointRounding.AwayFromZero);
                        // Each foreign-currency value is the local value divided by ExchangeRate,
                        // rounded to FCAmountDecimals or FCPriceDecimals. Example: 400 at a rate
                        // of 2 gives 200.
                        wPsXuats_FC = decimal.Round((decimal)wPsXuats / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        // The unit price comes from the scaled amount. Example: 400 / 4 = 100,
                        // rounded to LCPriceDecimals.
                        wGiaXuats1 = decimal.Round((decimal)wPsXuats / wSo_Luong, LCPriceDecimals, MidpointRounding.AwayFromZero);
                        wGiaXuats1_FC = decimal.Round(wGiaXuats1 / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                        // GiaXuats is copied as it is and is not scaled, unlike the amounts.
                        wGiaXuats = dr["GiaXuats"];
                        wGiaXuats_FC = decimal.Round((decimal)wGiaXuats / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                        wPsXuat = dr["TSo_Luong"].Equals(dr["So_Luong1"]) ? dr["PsXuat"] : (object)decimal.Round((decimal)dr["PsXuat"] * wSo_Luong / (decimal)dr["TSo_Luong"], LCAmountDecimals, MidpointRounding.AwayFromZero);
                        wPsXuat_FC = decimal.Round((decimal)wPsXuat / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        // He_So converts the quantity. If it is positive, the quantity is divided
                        // by it; otherwise it is multiplied by its absolute value. Example:
                        // quantity 12 with He_So 6 gives 2, with He_So −6 gives 72, and with He_So
                        // 0 gives 0.
                        wPsXuats1 = decimal.Round((decimal)dr["He_So"] > 0 ? wSo_Luong / (decimal)dr["He_So"] : wSo_Luong * Math.Abs((decimal)dr["He_So"]), QuantityDecimals, MidpointRounding.AwayFromZero);
                        // The price goes the opposite way to the quantity. If He_So ≥ 0, the price
                        // is multiplied by it; otherwise it is divided by |He_So|. Example: price
                        // 5 with He_So 6 gives 30, with −5 gives 1, and with 0 gives 0.
                        wGiaTons1 = decimal.Round((decimal)dr["He_So"] >= 0 ? (decimal)wGiaXuats * (decimal)dr["He_So"] : (decimal)wGiaXuats / Math.Abs((decimal)dr["He_So"]), LCPriceDecimals, MidpointRounding.AwayFromZero);
                        wGiaTons1_FC = decimal.Round(wGiaTons1 / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                        // The remaining amounts use the same scale-then-convert pattern as
                        // PsXuats, each tested separately against TSo_Luong.
                        wPsXuat_Aj = dr["TSo_Luong"].Equals(dr["So_Luong1"]) ? dr["PsXuat_Aj"] : (object)decimal.Round((decimal)dr["PsXuat_Aj"] * wSo_Luong / (decimal)dr["TSo_Luong"], LCAmountDecimals, MidpointRounding.AwayFromZero);
                        wPsXuat_Aj_FC = decimal.Round((decimal)wPsXuat_Aj / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        wPsTons = dr["TSo_Luong"].Equals(dr["So_Luong1"]) ? dr["PsTons"] : (object)decimal.Round((decimal)dr["PsTons"] * wSo_Luong / (decimal)dr["TSo_Luong"], LCAmountDecimals, MidpointRounding.AwayFromZero);
                        wPsTons_FC = decimal.Round((decimal)wPsTons / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        wPsTon = dr["TSo_Luong"].Equals(dr["So_Luong1"]) ? dr["PsTon"] : (object)decimal.Round((decimal)dr["PsTon"] * wSo_Luong / (decimal)dr["TSo_Luong"], LCAmountDecimals, MidpointRounding.AwayFromZero);
                        wPsTon_FC = decimal.Round((decimal)wPsTon / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        wPsTon_Aj = dr["TSo_Luong"].Equals(dr["So_Luong1"]) ? dr["PsTon_Aj"] : (object)decimal.Round((decimal)dr["PsTon_Aj"] * wSo_Luong / (decimal)dr["TSo_Luong"], LCAmountDecimals, MidpointRounding.AwayFromZero);
                        wPsTon_Aj_FC = decimal.Round((decimal)wPsTon_Aj / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        wPs_Tx1 = dr["TSo_Luong"].Equals(dr["So_Luong1"]) ? dr["Ps_Tx1"] : (object)decimal.Round((decimal)dr["Ps_Tx1"] * wSo_Luong / (decimal)dr["TSo_Luong"], LCAmountDecimals, MidpointRounding.AwayFromZero);
                        wPs_Tx1_FC = decimal.Round((decimal)wPs_Tx1 / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        wPs_Cpnk = dr["TSo_Luong"].Equals(dr["So_Luong1"]) ? dr["Ps_Cpnk"] : (object)decimal.Round((decimal)dr["Ps_Cpnk"] * wSo_Luong / (decimal)dr["TSo_Luong"], LCAmountDecimals, MidpointRounding.AwayFromZero);
                        wPs_Cpnk_FC = decimal.Round((decimal)wPs_Cpnk / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        // The running maximum is written to ckp after the loop. Example: kept rows
                        // with So_Hd 3, 7 and 5 leave 7.
                        if ((decimal)dr["So_Hd"] > wSo_Hd) {
                            wSo_Hd = (decimal)dr["So_Hd"];
                        }
                        drDetailRow["Ma_Vt"] = dr["Ma_Vt"];
                        // Stt_Pn is the counter I, so lines are numbered in the order dtChuyen
                        // holds them after the dialog.
                        drDetailRow["Stt_Pn"] = I;
                        drDetailRow["Id_Ich"] = dr["Id_Ich"];
                        drDetailRow["Ma_Dvcs"] = dr["Ma_Dvcs"];
                        drDetailRow["Ma_Vt_Xuat"] = dr["Ma_Vt_Xuat"];
                        drDetailRow["Ma_Phi"] = dr["Ma_Phi"];
                        drDetailRow["Trang_Thai"] = dr["Trang_Thai"];
                        drDetailRow["He_So"] = dr["He_So"];
                        // The resolved warehouses, not the raw row values, are stored, so a line
                        // never keeps an empty warehouse when the header has one.
                        drDetailRow["Ma_Kho_Xuat"] = wSMa_Kho;
                        drDetailRow["Ma_Kho_Chuyen"] = wSMa_Kho_Chuyen;
                        drDetailRow["Ten_Vt_Xuat"] = dr["Ten_Vt_Xuat"];
                        drDetailRow["Mo_Ta_Xuat"] = dr["Mo_Ta_Xuat"];
                        drDetailRow["PsXuats1"] = wPsXuats1;
                        drDetailRow["GiaTons1_Dd"] = wGiaTons1_FC;
                        drDetailRow["GiaTons1"] = wGiaTons1;
                        // PsXuat1 and its foreign-currency column take the same scaled values as
                        // PsXuat and PsXuat_Dd.
                        drDetailRow["PsXuat1_Dd"] = wPsXuat_FC;
                        drDetailRow["PsXuat1"] = wPsXuat;
                        drDetailRow["So_Luong1"] = wSo_Luong;
                        drDetailRow["Dvt"] = dr["Dvt"];
                        drDetailRow["GiaXuats1_Dd"] = wGiaXuats1_FC;
                        drDetailRow["GiaXuats1"] = wGiaXuats1;
                        drDetailRow["PsXuats_Dd"] = wPsXuats_FC;
                        drDetailRow["PsXuats"] = wPsXuats;
                        drDetailRow["GiaXuats_Dd"] = wGiaXuats_FC;
                        drDetailRow["GiaXuats"] = wGiaXuats;
                        drDetailRow["PsXuat_Dd"] = wPsXuat_FC;
                        drDetailRow["PsXuat"] = wPsXuat;
                        drDetailRow["So_Hd"] = dr["So_Hd"];
                        drDetailRow["PsXuat_Aj_Dd"] = wPsXuat_Aj_FC;
                        drDetailRow["PsXuat_Aj"] = wPsXuat_Aj;
                        // PsXuat_Aj1 and PsTon_Aj1 are copied without scaling, even when the
                        // quantity changed.
                        drDetailRow["PsXuat_Aj1"] = dr["PsXuat_Aj1"];
                        drDetailRow["PsTons_Dd"] = wPsTons_FC;
                        drDetailRow["PsTons"] = wPsTons;
                        drDetailRow["TGia_Kho"] = dr["TGia_Kho"];
                        drDetailRow["PsTon_Dd"] = wPsTon_FC;
                        drDetailRow["PsTon"] = wPsTon;
                        drDetailRow["PsTon_Aj1"] = dr["PsTon_Aj1"];
                        drDetailRow["PsTon_Aj_Dd"] = wPsTon_Aj_FC;
                        drDetailRow["PsTon_Aj"] = wPsTon_Aj;
                        drDetailRow["Ps_Tx1_Dd"] = wPs_Tx1_FC;
                        drDetailRow["Ps_Tx1"] = wPs_Tx1;
                        drDetailRow["Ps_Cpnk_Dd"] = wPs_Cpnk_FC;
                        drDetailRow["Ps_Cpnk"] = wPs_Cpnk;
                        // Tax rate, tax amount and discount are copied unscaled from the row.
                        drDetailRow["Thue_Suat"] = dr["Thue_Suat"];
                        drDetailRow["Tien_Thue"] = dr["Tien_Thue"];
                        drDetailRow["Tien_CK"] = dr["Tien_CK"];
                        // Mo_Ta2 is set to an empty string rather than left at the blank row's
                        // default.
                        drDetailRow["Mo_Ta2"] = "";
                        // UpdateDetailRow runs on the row while it is still detached, before it is
                        // added to LocalDetailTable.
                        UpdateDetailRow(drDetailRow);
                        LocalDetailTable.Rows.Add(drDetailRow);

                    }
                }
                // ckp gets the largest So_Hd among the rebuilt lines, or 0 when none was larger.
                ckp.Value = wSo_Hd;
                // The grid's current cell moves to the first displayed cell and the grid takes
                // focus.
                DetailGridBrowser.CurrentCell = DetailGridBrowser.FirstDisplayedCell;
                DetailGridBrowser.Focus();
                // Totals are recomputed once, after every rebuilt line has been added, so they
                // cover the full new set.
                RecalcTotalGoods();
            }
        }

        /// <summary>
        /// Builds the arguments for FormVATInput from the current master row and the first detail
        /// line, then shows it modally. The customer fields, direction code and tax total each
        /// depend on a branch below.
        /// </summary>
        private void OpenInvoiceVAT(EZInvoiceLib EZI, string Ma_Ct) {
            // wChieu is overwritten in both branches below, so the initial value does not reach
            // the form.
            string wChieu = "4";
            Object wMa_Kh_I0 = string.Empty;
            Object wTen_Kh_I0 = string.Empty;
            decimal LCTongThue = 0;
            decimal LCTongTt = 0;
            // T_Tt_Nt03 is cast directly, so a DBNull in that column makes the cast throw.
            decimal LCTongTm = (decimal)LocalMasterRow["T_Tt_Nt03"];
            Object wTk_Tt_Cpn = string.Empty;
            Object wTen_Tk_Tt_Cpn = string.Empty;
            Object wTen_Tk_Tt_Cpn_E = string.Empty;
            // The customer is looked up by the first detail line's Ma_Kh in DmKh under Ma_Dt. At
            // least one detail row must exist, or Rows[0] throws.
            DataRow drMaKH = NorvaVel.NorvaVel.SelectDataRow(false, "DmKh", "Ma_Dt", LocalDetailTable.Rows[0]["Ma_Kh"].ToString(), null);
            // Only a found customer whose Loai_Kh is "4" takes this branch; it passes Ma_Kh as the
            // code, Mo_Ta as the name and sets wChieu to "1".
            if (drMaKH != null && drMaKH["Loai_Kh"].ToString() == "4") {
                wMa_Kh_I0 = LocalDetailTable.Rows[0]["Ma_Kh"];
                wTen_Kh_I0 = LocalDetailTable.Rows[0]["Mo_Ta"];
                wChieu = "1";
            } else {
                wMa_Kh_I0 = LocalDetailTable.Rows[0]["Mo_Ta"];
                wTen_Kh_I0 = LocalDetailTable.Rows[0]["Ma_Kh"];
                wChieu = "4";
            }
            LCTongTt = (decimal)LocalMasterRow["T_Tt_Nt"];
            // With AllowMultiVAT, the tax total is rebuilt from the detail lines; otherwise it
            // comes from the master totals.
            if (EZInvoiceParameters.AllowMultiVAT) {
                foreach (DataRow dr in LocalDetailTable.Rows) {
                    // Only live lines whose Trang_Thai is "4" count. Each adds PsXuat + Ps_Tx1 −
                    // PsTon_Aj; example 100 + 10 − 5 adds 105.
                    if (dr.RowState != DataRowState.Deleted && dr["Trang_Thai"].ToString() == "4") {
                        LCTongThue = LCTongThue + (decimal)dr["PsXuat"] + (decimal)dr["Ps_Tx1"] - (decimal)dr["PsTon_Aj"];
                    }
                }
            } else {
                // Master fallback: T_Cp_Nt + T_Thue_Nt − T_Ck_Nt, example 20 + 100 − 15 = 105. All
                // three must be non-null for the casts to succeed.
                LCTongThue = (decimal)LocalMasterRow["T_Cp_Nt"] + (decimal)LocalMasterRow["T_Thue_Nt"] - (decimal)LocalMasterRow["T_Ck_Nt"];
            }
            // When Tk_Chiet_Khau is set, its code is always passed; the two names are filled only
            // if the DmTk lookup finds a row, and otherwise stay empty strings.
            if (!string.IsNullOrEmpty(LocalMasterRow["Tk_Chiet_Khau"].ToString())) {
                DataRow drVatAccount = NorvaVel.NorvaVel.SelectDataRow(false, "DmTk", "Tk_Chiet_Khau", LocalMasterRow["Tk_Chiet_Khau"].ToString(), null);
                wTk_Tt_Cpn = LocalMasterRow["Tk_Chiet_Khau"];
                if (drVatAccount != null) {
                    wTen_Tk_Tt_Cpn = drVatAccount["Ten_Tk"];
                    wTen_Tk_Tt_Cpn_E = drVatAccount["Ten_Tk_E"];
                }
            }
            // A missing tax code falls back to Ma_Ct, an empty Dia_Chi_I to So_Ct, and an empty
            // buyer to Ten_Kh. Ma_So_Thue is tested only for DBNull, while the other two also
            // treat an empty string as missing.
            object wMa_So_Thue = LocalMasterRow["Ma_So_Thue"].Equals(DBNull.Value) ? LocalMasterRow["Ma_Ct"] : LocalMasterRow["Ma_So_Thue"];
            object wDc_I = string.IsNullOrEmpty(LocalMasterRow["Dia_Chi_I"].ToString()) ? LocalMasterRow["So_Ct"] : LocalMasterRow["Dia_Chi_I"];
            object wNguoi_Mua_Hang = string.IsNullOrEmpty(LocalMasterRow["Nguoi_Mua_Hang"].ToString()) ? LocalMasterRow["Ten_Kh"] : LocalMasterRow["Nguoi_Mua_Hang"];
            // A null So_Hd is passed as 0.
            decimal wSo_Hd = LocalMasterRow["So_Hd"].Equals(DBNull.Value) ? 0 : (decimal)LocalMasterRow["So_Hd"];
            // The form takes its values by position, so the order here must match its constructor.
            // The English account name goes before the local one, and the master Trang_Thai is
            // passed along with the totals.
            FormVATInput frmVATInvoice = new FormVATInput(EZI, Ma_Ct, (int)LocalMasterRow["Id"], LocalMasterRow["Ma_Ct"], LocalMasterRow["So_Ct"], wMa_So_Thue, wDc_I, wNguoi_Mua_Hang, wMa_Kh_I0, wTen_Kh_I0, wChieu, wTk_Tt_Cpn, wTen_Tk_Tt_Cpn_E, wTen_Tk_Tt_Cpn, LocalMasterRow["Dia_Chi"], LCTongThue, LocalMasterRow["Trang_Thai"], wSo_Hd, LCTongTt, LCTongTm, "X");
            frmVATInvoice.ShowDialog();
        }

		/// <summary>
		/// ciw is disposed only on an explicit dispose, not from a finalizer, and before
		/// base.Dispose so that it is released while the form is still valid.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (ciw != null)) {
				ciw.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
