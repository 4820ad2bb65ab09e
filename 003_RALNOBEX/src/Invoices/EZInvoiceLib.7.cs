/*
 * Checks stock levels for an invoice line and fetches lot quantity tables by building a
 * tag-delimited parameter string and passing it to EZInvoiceMethod routines. Each method first
 * rejects incomplete input. It then switches the thread culture to a fixed vi-VN format and
 * collects rows into a scratch DataTable, filled by calData or calDataSet only when pi_Posted is
 * non-zero. It writes those rows and the grouping, join, ordering and flag sections into the
 * string, restores the caller's culture, and only then makes the call. StockMakeQtyWarningMessage
 * turns the returned balances into a Vietnamese warning text and a pass/fail result, while both
 * MakeStockLotQtyTable overloads return the routine's DataTable directly.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    public partial class EZInvoiceLib
    {
        /// <summary>
        /// Returns false only when the line must be blocked, and true otherwise, including when a
        /// warning was written. Warnings go into ps_WarningMessage, which keeps the caller's value
        /// when no branch sets it. pi_Column picks which key must be present and which message form
        /// is used: 2 needs ps_Ma_Ke and 3 needs ps_Lo_Hang. Every object argument is read with
        /// ToString, so null arguments throw, while DBNull.Value reads as an empty string.
        /// </summary>
        public bool StockMakeQtyWarningMessage(int pi_Column, bool pb_Before, object pi_Posted, object ps_MasterKey, object ps_DetailKey, object pd_Ngay_Ct, object ps_Nh_Ct, object ps_Ma_Kho, object ps_Ma_Ke, object ps_Lo_Hang, object ps_Ma_Vt, object ps_Ma_KhoN, object ps_Ma_KeN, DataTable po_Table, ref string ps_WarningMessage)
        {
            // Có truyền vào thì kiểm tra đầu vào
            if (pd_Ngay_Ct == DBNull.Value || String.IsNullOrEmpty(ps_Ma_Kho.ToString()) || String.IsNullOrEmpty(ps_Ma_Vt.ToString()) || (pi_Column == 2 && String.IsNullOrEmpty(ps_Ma_Ke.ToString())) || (pi_Column == 3 && String.IsNullOrEmpty(ps_Lo_Hang.ToString())))
            {
                // An empty date, warehouse or item, or a missing key for the chosen column, skips
                // the stock check entirely and lets the line pass.
                return true;
            }

            // Khởi tạo thuộc tính thread
            var psShortDatePattern = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // Each culture setting is saved here so it can be written back once the parameter
            // string is built.
            var psNumberDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            var psNumberGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            var prsNegativeSign = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            var piNumberNegativePattern = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            var prsCurrencyDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            var prsCurrencyGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            var poCultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The overrides below are applied to this new vi-VN instance, not to the object saved
            // in poCultureInfo. Any culture-dependent formatting during string building therefore
            // sees "." as the decimal separator and "," as the group separator, whatever the
            // user's settings are.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");      // Định dạng vi-VN
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";       // Định dạng DateTime
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";            // Định dạng phần thập phân của số - Sử dụng đồng nhất "."
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";               // Định dạng kiểu phân cách hàng nghìn
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";                       // Định dạng thể hiện số âm bằng ký tự
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;               // Định dạng thể hiện số âm phía bên trái của ký tự
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";           // Định dạng thể hiện số phân cách phần thập phân trong tiền tệ - Sử dụng đồng nhất "."
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";              // Định dạng kiểu phân cách hàng nghìn trong tiền tệ
            // Accumulates the whole request as one string, so every section must be appended in
            // the order EZInvoiceMethod expects.
            string poParameter = String.Empty;

            DataColumn oColumn;
            // Scratch table of warehouse, item, location, lot and quantity. It gets rows only from
            // calData; otherwise it stays empty and no pStockRow elements are sent.
            DataTable poTable = new DataTable();
            oColumn = new DataColumn("Kho", typeof(String)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Ma_Vt", typeof(String)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Ke", typeof(String)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Lo_Hang", typeof(String)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Sl_Hang", typeof(decimal)); poTable.Columns.Add(oColumn);

            // Thêm dữ liệu chưa lưu Db - Trừ phiếu thêm mới dữ liệu được add 2 dòng cho 2 bên xuất/nhập của phiếu
            if ((int)pi_Posted != 0)
            {
                // The cast requires pi_Posted to be a boxed int; any other boxed type throws
                // InvalidCastException. calData receives the empty poTable, and its return value
                // replaces it.
                poTable = calData(pb_Before, ps_Nh_Ct, ps_DetailKey, ps_Ma_KhoN, ps_Ma_KeN, po_Table, poTable);
            }

            // Kết hợp dữ liệu cần check tồn
            poParameter += "<pStockQty>";
            // The pStockCheck header names the fields of the check; the per-row values follow
            // after it.
            poParameter += "<pStockCheck>";
            poParameter += "<Tag>Kho</Tag>";
            poParameter += "<Tag>Ma_Vt</Tag>";
            poParameter += "<Tag>Lo_Hang</Tag>";
            poParameter += "<Tag>Han_Sd</Tag>";
            poParameter += "<Tag>Quality</Tag>";
            poParameter += "<Tag>Damp</Tag>";
            poParameter += "<Tag>Alcohol</Tag>";
            poParameter += "<Tag>Kho_Chuyen</Tag>";
            poParameter += "<Tag>Ke_Chuyen</Tag>";
            poParameter += "<Tag>Ke</Tag>";
            poParameter += "<Tag>Lo_Sx</Tag>";
            poParameter += "<Tag>Kho_Nhap</Tag>";
            poParameter += "<Tag>Ke_Nhap</Tag>";
            poParameter += "<Tag>Sl_Xuat</Tag>";
            poParameter += "<Tag>Sl_Hang</Tag>";
            poParameter += "</pStockCheck>";

            // Each row sends its values in the order Kho, Ke, Lo_Hang, Ma_Vt. That is not the
            // column order of poTable, but it matches the Group and Join lists below. Double
            // quotes become &quot; so a value cannot end its own field.
            foreach (DataRow oRow in poTable.Rows)
            {
                // Truyền dữ liệu tồn
                poParameter += "<pStockRow><Value>" + oRow["Kho"].ToString().Replace("\"", "&quot;")
                    + "</Value><Value>" + oRow["Ke"].ToString().Replace("\"", "&quot;")
                    + "</Value><Value>" + oRow["Lo_Hang"].ToString().Replace("\"", "&quot;")
                    + "</Value><Value>" + oRow["Ma_Vt"].ToString().Replace("\"", "&quot;")
                    + "</Value><Number>" + FormatNumber(oRow["Sl_Hang"], EZInstance.QuantityDecimals)
                    + "</Number></pStockRow>";
            }
            // Closes the quantity block. The first group section groups the sent rows by the four
            // keys and sums Sl_Hang.
            poParameter += "</pStockQty>";
            poParameter += "<pStockGroup>";
            poParameter += "<Group>Kho</Group>";
            poParameter += "<Group>Ke</Group>";
            poParameter += "<Group>Lo_Hang</Group>";
            poParameter += "<Group>Ma_Vt</Group>";
            poParameter += "<Sum>Sl_Hang</Sum>";
            poParameter += "</pStockGroup>";
            // The join keys repeat the group keys, so the summed rows can be matched to stock on
            // warehouse, location, lot and item together.
            poParameter += "<pStockJoin>";
            poParameter += "<Join>Kho</Join>";
            poParameter += "<Join>Ke</Join>";
            poParameter += "<Join>Lo_Hang</Join>";
            poParameter += "<Join>Ma_Vt</Join>";
            poParameter += "</pStockJoin>";
            // A second grouping, tagged Total, sums Sl_Xuat.
            poParameter += "<pStockGroup><Tag>Total</Tag>";
            poParameter += "<Sum>Sl_Xuat</Sum>";
            poParameter += "</pStockGroup>";
            // pbCheck is always sent as 1 from this method.
            poParameter += "<pStockPara><Tag>pbCheck</Tag><Value>1</Value>";
            poParameter += "</pStockPara>";

            // Writes the saved values back. This happens before the EZInvoiceMethod call, so only
            // the string building runs under the fixed format.
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = psShortDatePattern;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = psNumberDecimalSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = psNumberGroupSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = prsNegativeSign;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = piNumberNegativePattern;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = prsCurrencyDecimalSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = prsCurrencyGroupSeparator;
            // Putting the original culture object back last lets later code on this thread format
            // with the user's settings again.
            System.Threading.Thread.CurrentThread.CurrentCulture = poCultureInfo;

            // These locals are filled by ref from the call below. The messages read only psMa_Kho,
            // psMa_Vt, psMa_Ke and the three decimals.
            string psMa_Vt = String.Empty;//out
            string psMa_Kho = String.Empty; //out
            string psMa_Ke = String.Empty;//out
            string psNh_Ct = String.Empty;//out
            string psSt_Rec = String.Empty;//out
            string psLo_Sx = String.Empty;//out
            string pdHan_Sd = String.Empty;//out
            string psDvt = String.Empty;//out
            decimal pnSl_Hang = 0; //out
            decimal pnSoDu_Nho = 0;   //out
            decimal pnSoDu_Lon = 0;    //out
            // Xử lý kiểm tra tồn
            EZInvoiceMethod.StockMakeQtyWarningMessage(EZInstance.Subsidiary, ps_MasterKey, pd_Ngay_Ct, ps_Ma_Kho, ref psMa_Kho, ref psNh_Ct, ps_Ma_Ke, ref psMa_Ke, ref psSt_Rec, ps_Lo_Hang, ps_Ma_Vt, ref psMa_Vt, ref psDvt, ref psLo_Sx, ref pdHan_Sd, poParameter, ref pnSl_Hang, ref pnSoDu_Nho, ref pnSoDu_Lon);

            // So sánh kết quả
            if ((pb_Before && pnSl_Hang != 0) || ((!pb_Before && pnSl_Hang < 0)))
            {
                // A message is built when a before-check returns any non-zero quantity, or an
                // after-check returns a negative one. Column 1, or column 4 with neither lot nor
                // location control, gives the warehouse form. For column 4 with both controls on,
                // the lot branch is tested first and wins. Any other column value sets no message
                // but can still return false below.
                if (pi_Column == 1 || (pi_Column == 4 && (!EZInstance.LotNumberCtrl) && (!EZInstance.LocationCtrl)))
                {
                    ps_WarningMessage = ps_Ma_Kho.ToString()
                    + " - " + psMa_Kho
                    + " hàng " + ps_Ma_Vt.ToString()
                    + " - " + psMa_Vt
                    + " không đủ số lượng. Vượt " + FormatNumber(pnSl_Hang, EZInstance.QuantityDecimals);
                }
                else if (pi_Column == 3 || (pi_Column == 4 && EZInstance.LotNumberCtrl))
                {
                    // Lot form: names the lot and the item, with the excess quantity.
                    ps_WarningMessage =
                    "Lô " + ps_Lo_Hang.ToString()
                    + " hàng " + ps_Ma_Vt.ToString()
                    + " - " + psMa_Vt
                    + " không đủ số lượng. Vượt " + FormatNumber(pnSl_Hang, EZInstance.QuantityDecimals);
                }
                else if (pi_Column == 2 || (pi_Column == 4 && EZInstance.LocationCtrl))
                {
                    // Location form: pairs the input location code with the psMa_Ke value the call
                    // returned.
                    ps_WarningMessage = ps_Ma_Ke.ToString()
                    + " - " + psMa_Ke
                    + " hàng " + ps_Ma_Vt.ToString()
                    + " - " + psMa_Vt
                    + " không đủ số lượng. Vượt " + FormatNumber(pnSl_Hang, EZInstance.QuantityDecimals);
                }
                // For example, pb_Before false and pnSl_Hang -5 returns false. pb_Before true and
                // pnSl_Hang 3 sets the message but still returns true.
                if (!pb_Before && pnSl_Hang < 0)    // Âm số lượng thì ngăn chặn, dương số lượng thì cảnh báo
                {
                    return false;
                }
            }
            else if (!pb_Before && pnSoDu_Nho != pnSoDu_Lon)
            {
                // This range check runs only after the line is applied and only when the two
                // balances differ. If both are 0, for example, it is skipped. With bounds 10 and
                // 100, a quantity of 5 or 120 fails, and 10 or 100 passes because both ends are
                // inclusive.
                if (!(pnSoDu_Nho <= pnSl_Hang && pnSl_Hang <= pnSoDu_Lon))
                {
                    ps_WarningMessage = ps_Ma_Kho.ToString()
                    + " - " + psMa_Kho
                    + " hàng " + ps_Ma_Vt.ToString()
                    + " - " + psMa_Vt
                    + " không đủ số lượng. Vượt " + FormatNumber(pnSl_Hang, EZInstance.QuantityDecimals)
                    + " - Sô dư nhỏ: " + FormatNumber(pnSoDu_Nho, EZInstance.QuantityDecimals)
                    + " - Sô dư lớn: " + FormatNumber(pnSoDu_Lon, EZInstance.QuantityDecimals);
                    // An out-of-range balance always blocks the line, and the message shows both
                    // bounds.
                    return false;
                }
            }
            // Reached when the quantity is zero before the check, non-negative after it, or inside
            // the balance range.
            return true;
        }

        /// <summary>
        /// Returns the lot quantity table for one warehouse, location, item and lot, or null when
        /// the date, warehouse, item or lot is missing, so callers must handle null. pb_IsOutput
        /// and pi_Max_Rows become request flags, and pi_Max_Rows is also passed straight to
        /// MakeStockLotQuantity.
        /// </summary>
        public DataTable MakeStockLotQtyTable(bool pb_IsOutput, int pi_Max_Rows, object pi_Posted, object ps_MasterKey, object ps_DetailKey, object pd_Ngay_Ct, object ps_Ma_Kho, object ps_Ma_Ke, object ps_Ma_Vt, object ps_Ma_KhoN, object ps_Lo_Hang, DataTable po_Table)
        {
            // Có truyền vào thì kiểm tra đầu vào
            if (pd_Ngay_Ct == DBNull.Value || String.IsNullOrEmpty(ps_Ma_Kho.ToString()) || String.IsNullOrEmpty(ps_Ma_Vt.ToString()) || String.IsNullOrEmpty(ps_Lo_Hang.ToString()))
            {
                return null;
            }

            // Khởi tạo thuộc tính thread
            var psShortDatePattern = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // Same save-and-override of the thread culture as in StockMakeQtyWarningMessage,
            // restored before the stored-procedure call.
            var psNumberDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            var psNumberGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            var prsNegativeSign = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            var piNumberNegativePattern = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            var prsCurrencyDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            var prsCurrencyGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            var poCultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");      // Định dạng vi-VN
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";       // Định dạng DateTime
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";            // Định dạng phần thập phân của số - Sử dụng đồng nhất "."
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";               // Định dạng kiểu phân cách hàng nghìn
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";                       // Định dạng thể hiện số âm bằng ký tự
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;               // Định dạng thể hiện số âm phía bên trái của ký tự
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";           // Định dạng thể hiện số phân cách phần thập phân trong tiền tệ - Sử dụng đồng nhất "."
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";              // Định dạng kiểu phân cách hàng nghìn trong tiền tệ
            string poParameter = String.Empty;

            DataColumn oColumn;
            // Unlike the check table, this one carries expiry, quality, damp and alcohol values
            // per lot, because each sent row includes them.
            DataTable poTable = new DataTable();
            oColumn = new DataColumn("Kho", typeof(String)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Ke", typeof(String)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Ma_Vt", typeof(String)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Lo_Hang", typeof(String)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Han_Sd", typeof(DateTime)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Quality", typeof(String)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Damp", typeof(String)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Alcohol", typeof(String)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Sl_Hang", typeof(decimal)); poTable.Columns.Add(oColumn);
            // Thêm dữ liệu chưa lưu Db - Trừ phiếu thêm mới dữ liệu được add 2 dòng cho 2 bên xuất/nhập của phiếu
            if ((int)pi_Posted != 0)
            {
                // calDataSet gets the detail key and ps_Ma_KhoN here. pi_Posted must be a boxed
                // int for the cast.
                poTable = calDataSet(ps_DetailKey, ps_Ma_KhoN, po_Table, poTable);
            }

            // Kết hợp dữ liệu cần check tồn
            poParameter += "<pStockQty>";
            // The header tags differ from the check request because each row here carries lot
            // attributes instead of only keys.
            poParameter += "<pStockCheck>";
            poParameter += "<Tag>Kho</Tag>";
            poParameter += "<Tag>Ma_Vt</Tag>";
            poParameter += "<Tag>Ke</Tag>";
            poParameter += "<Tag>Lo_Sx</Tag>";
            poParameter += "<Tag>Lo_Hang</Tag>";
            poParameter += "<Tag>Han_Sd</Tag>";
            poParameter += "<Tag>Quality</Tag>";
            poParameter += "<Tag>Damp</Tag><Tag>Alcohol</Tag><Tag>Sl_Hang</Tag></pStockCheck>";

            // Only rows matching the requested warehouse, item and location are sent, and only
            // when they have a lot. Equals on object compares strings by value, and DBNull.Value
            // matches DBNull.Value.
            foreach (DataRow oRow in poTable.Rows)
            {
                // Truyền dữ liệu tồn
                if (oRow["Kho"].Equals(ps_Ma_Kho) && oRow["Ma_Vt"].Equals(ps_Ma_Vt) && oRow["Ke"].Equals(ps_Ma_Ke) && !String.IsNullOrEmpty(oRow["Lo_Hang"].ToString()))
                {
                    // Missing quality, damp and alcohol values are replaced by 0 in the row
                    // itself, so FormatNumber never receives DBNull for them.
                    oRow["Quality"] = oRow["Quality"] == DBNull.Value ? 0 : oRow["Quality"];
                    oRow["Damp"] = oRow["Damp"] == DBNull.Value ? 0 : oRow["Damp"];
                    oRow["Alcohol"] = oRow["Alcohol"] == DBNull.Value ? 0 : oRow["Alcohol"];
                    // The expiry date is formatted while the vi-VN override is active, so
                    // ToShortDateString gives day/month/four-digit year inside double quotes. A
                    // missing date is sent as the bare word NULL.
                    poParameter += "<pStockRow><Tag>Lo</Tag><Value>" + oRow["Lo_Hang"].ToString().Replace("\"", "&quot;")
                        + "</Value><Number>" + (oRow["Han_Sd"] != DBNull.Value ? "\"" + ((DateTime)oRow["Han_Sd"]).ToShortDateString() + "\"" : "NULL")
                        + "</Number><Number>" + FormatNumber(oRow["Quality"], EZInstance.PercentDecimals)
                        + "</Number><Number>" + FormatNumber(oRow["Damp"], EZInstance.PercentDecimals)
                        + "</Number><Number>" + FormatNumber(oRow["Alcohol"], EZInstance.PercentDecimals)
                        + "</Number><Number>" + FormatNumber(oRow["Sl_Hang"], EZInstance.QuantityDecimals)
                        + "</Number></pStockRow>";
                }
            }
            // The table is filled for any non-zero pi_Posted, but pbPosted is 1 only when
            // pi_Posted is exactly 1. A value of 2, for example, adds the rows and still sends 0.
            if ((int)pi_Posted == 1)
            {
                poParameter += "<pStockPara><Tag>pbPosted</Tag>";
                poParameter += "<Value>1</Value></pStockPara>";
            }
            else
            {
                poParameter += "<pStockPara><Tag>pbPosted</Tag>";
                poParameter += "<Value>0</Value></pStockPara>";
            }

            // Phần nâng cao
            string psDeadLine = "<pStockOrder>";
            // Ordering tags are added only for enabled controls, in a fixed order: deadline,
            // quality, damp, alcohol. With all of them off, the block is an empty pStockOrder
            // pair.
            if (EZInstance.DeadLineCtrl)
            {
                psDeadLine += "<Tag>pbDeadLineCtrl</Tag>";
            }
            if (EZInstance.QualityCtrl)
            {
                psDeadLine += "<Tag>pbQualityCtrl</Tag>";
            }
            if (EZInstance.DampCtrl)
            {
                psDeadLine += "<Tag>pbDampCtrl</Tag>";
            }
            if (EZInstance.AlcoholCtrl)
            {
                psDeadLine += "<Tag>pbAlcoholCtrl</Tag>";
            }
            psDeadLine += "</pStockOrder>";
            // Here the output flag is 1 or an empty string; it appears again in the psOrderBy
            // parameter, as 1 or 0.
            poParameter += "<pStockPara><Tag>pbIsOutput</Tag><Value>" + (pb_IsOutput ? "1" : String.Empty);
            poParameter += "</Value></pStockPara>";
            poParameter += "<pStockPara>";
            // pi_Max_Rows is written with zero decimals, so a row limit of 50 becomes the text 50.
            poParameter += "<Tag>pnMaxRows</Tag><Value>" + FormatDecimal((decimal)pi_Max_Rows, 0) + "</Value>";
            poParameter += "</pStockPara>";
            // pbCheckPricePBan is always 0 here.
            poParameter += "<pStockPara><Tag>pbCheckPricePBan</Tag><Value>0</Value></pStockPara>";
            poParameter += "<pStockPara>";
            // The whole pStockOrder block is nested as the value of psOrderBy, inside the same
            // pStockPara as the second output flag.
            poParameter += pb_IsOutput ? "<Tag>psOrderBy</Tag><Value>" + psDeadLine + "</Value><Tag>pbIsOutput</Tag><Value>1</Value>" : "<Tag>psOrderBy</Tag><Value>" + psDeadLine + "</Value><Tag>pbIsOutput</Tag><Value>0</Value>";
            poParameter += "</pStockPara>";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = psShortDatePattern;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = psNumberDecimalSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = psNumberGroupSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = prsNegativeSign;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = piNumberNegativePattern;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = prsCurrencyDecimalSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = prsCurrencyGroupSeparator;
            // The culture is back to the caller's object before MakeStockLotQuantity runs. Its
            // DataTable is returned unchanged.
            System.Threading.Thread.CurrentThread.CurrentCulture = poCultureInfo;

            // Gọi Sp trả kết quả
            return EZInvoiceMethod.MakeStockLotQuantity(EZInstance.Subsidiary, ps_MasterKey, pd_Ngay_Ct, ps_Ma_Kho, ps_Ma_Ke, ps_Ma_Vt, ps_Lo_Hang, poParameter, pi_Max_Rows);
        }

        /// <summary>
        /// Returns quantities for all lots of one item in one warehouse, or null when the date,
        /// warehouse or item is missing. No location or lot is required, and no row limit is
        /// passed.
        /// </summary>
        public DataTable MakeStockLotQtyTable(object pi_Posted, object ps_MasterKey, object pd_Ngay_Ct, object ps_Ma_Kho, object ps_Ma_Vt, DataTable po_Table)
        {
            // Có truyền vào thì kiểm tra đầu vào
            if (pd_Ngay_Ct == DBNull.Value || String.IsNullOrEmpty(ps_Ma_Kho.ToString()) || String.IsNullOrEmpty(ps_Ma_Vt.ToString()))
            {
                // Same culture handling as the other overload, from here until just before the
                // call.
                return null;
            }

            // Khởi tạo thuộc tính thread
            var psShortDatePattern = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            var psNumberDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            var psNumberGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            var prsNegativeSign = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            var piNumberNegativePattern = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            var prsCurrencyDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            var prsCurrencyGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            var poCultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");      // Định dạng vi-VN
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";       // Định dạng DateTime
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";            // Định dạng phần thập phân của số - Sử dụng đồng nhất "."
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";               // Định dạng kiểu phân cách hàng nghìn
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";                       // Định dạng thể hiện số âm bằng ký tự
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;               // Định dạng thể hiện số âm phía bên trái của ký tự
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";           // Định dạng thể hiện số phân cách phần thập phân trong tiền tệ - Sử dụng đồng nhất "."
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";              // Định dạng kiểu phân cách hàng nghìn trong tiền tệ
            string poParameter = String.Empty;

            DataColumn oColumn;
            DataTable poTable = new DataTable();
            oColumn = new DataColumn("Kho", typeof(String)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Ke", typeof(String)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Ma_Vt", typeof(String)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Lo_Hang", typeof(String)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Han_Sd", typeof(DateTime)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Quality", typeof(String)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Damp", typeof(String)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Alcohol", typeof(String)); poTable.Columns.Add(oColumn);
            oColumn = new DataColumn("Sl_Hang", typeof(decimal)); poTable.Columns.Add(oColumn);
            // Thêm dữ liệu chưa lưu Db - Trừ phiếu thêm mới dữ liệu được add 2 dòng cho 2 bên xuất/nhập của phiếu
            if ((int)pi_Posted != 0)
            {
                // calDataSet is given DBNull.Value for both the detail key and the
                // second-warehouse argument.
                poTable = calDataSet(DBNull.Value, DBNull.Value, po_Table, poTable);
            }

            // Kết hợp dữ liệu cần check tồn
            poParameter += "<pStockQty>";
            poParameter += "<pStockCheck>";
            poParameter += "<Tag>Kho</Tag>";
            poParameter += "<Tag>Ma_Vt</Tag>";
            poParameter += "<Tag>Lo_Hang</Tag>";
            poParameter += "<Tag>Han_Sd</Tag>";
            poParameter += "<Tag>Quality</Tag>";
            poParameter += "<Tag>Ke</Tag><Tag>Damp</Tag><Tag>Alcohol</Tag><Tag>Sl_Hang</Tag></pStockCheck>";

            // Rows are filtered on warehouse and item only, because location varies per lot here.
            // Rows without a lot are still skipped.
            foreach (DataRow oRow in poTable.Rows)
            {
                // Truyền dữ liệu tồn
                if (oRow["Kho"].Equals(ps_Ma_Kho) && oRow["Ma_Vt"].Equals(ps_Ma_Vt) && !String.IsNullOrEmpty(oRow["Lo_Hang"].ToString()))
                {
                    oRow["Quality"] = oRow["Quality"] == DBNull.Value ? 0 : oRow["Quality"];
                    oRow["Damp"] = oRow["Damp"] == DBNull.Value ? 0 : oRow["Damp"];
                    oRow["Alcohol"] = oRow["Alcohol"] == DBNull.Value ? 0 : oRow["Alcohol"];
                    // Each row starts with its location value and then its lot, since location is
                    // not fixed by the arguments. The other fields follow the single-lot overload.
                    poParameter += "<pStockRow><Tag>Ke</Tag><Value>" + oRow["Ke"].ToString().Replace("\"", "&quot;")
                        + "</Value><Value>" + oRow["Lo_Hang"].ToString().Replace("\"", "&quot;")
                        + "</Value><Number>" + (oRow["Han_Sd"] != DBNull.Value ? "\"" + ((DateTime)oRow["Han_Sd"]).ToShortDateString() + "\"" : "NULL")
                        + "</Number><Number>" + FormatNumber(oRow["Quality"], EZInstance.PercentDecimals)
                        + "</Number><Number>" + FormatNumber(oRow["Damp"], EZInstance.PercentDecimals)
                        + "</Number><Number>" + FormatNumber(oRow["Alcohol"], EZInstance.PercentDecimals)
                        + "</Number><Number>" + FormatNumber(oRow["Sl_Hang"], EZInstance.QuantityDecimals)
                        + "</Number></pStockRow>";
                }
            }
            // As in the other overload, pbPosted is 1 only for exactly 1.
            if ((int)pi_Posted == 1)
            {
                poParameter += "<pStockPara><Tag>pbPosted</Tag><Value>";
                poParameter += "1</Value></pStockPara>";
            }
            else
            {
                poParameter += "<pStockPara><Tag>pbPosted</Tag><Value>";
                poParameter += "0</Value></pStockPara>";
            }

            // Phần nâng cao
            string psDeadLine = "<pStockOrder>";
            // The location control comes first in this ordering list, ahead of the same four
            // controls the single-lot overload uses.
            if (EZInstance.LocationCtrl)
            {
                psDeadLine += "<Tag>pbLocationCtrl</Tag>";
            }
            if (EZInstance.DeadLineCtrl)
            {
                psDeadLine += "<Tag>pbDeadLineCtrl</Tag>";
            }
            if (EZInstance.QualityCtrl)
            {
                psDeadLine += "<Tag>pbQualityCtrl</Tag>";
            }
            if (EZInstance.DampCtrl)
            {
                psDeadLine += "<Tag>pbDampCtrl</Tag>";
            }
            if (EZInstance.AlcoholCtrl)
            {
                psDeadLine += "<Tag>pbAlcoholCtrl</Tag>";
            }
            psDeadLine += "</pStockOrder>";

            // pbAllLot is always 1 in this overload. psOrderBy carries the ordering block, and no
            // output or row-limit flags are sent.
            poParameter += "<pStockPara><Tag>pbAllLot</Tag><Value>1</Value></pStockPara><pStockPara>";
            poParameter += "<Tag>psOrderBy</Tag><Value>" + psDeadLine + "</Value></pStockPara>";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = psShortDatePattern;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = psNumberDecimalSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = psNumberGroupSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = prsNegativeSign;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = piNumberNegativePattern;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = prsCurrencyDecimalSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = prsCurrencyGroupSeparator;
            // The caller's culture is restored before the stored-procedure call.
            System.Threading.Thread.CurrentThread.CurrentCulture = poCultureInfo;

            // Gọi Sp trả kết quả
            return EZInvoiceMethod.MakeStockLotQuantity(EZInstance.Subsidiary, ps_MasterKey, pd_Ngay_Ct, ps_Ma_Kho, ps_Ma_Vt, poParameter);
        }
    }
}
