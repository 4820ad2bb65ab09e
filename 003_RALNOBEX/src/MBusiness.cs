using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    /// <summary>
    /// Issues, adjusts and cancels invoices at the M provider (the "BKCA" branch of the sales lister):
    /// each call posts the invoice as JSON to the configured e-invoice service through
    /// LANDABEXBusiness.PostApi (same URL, Basic credentials and error handling). The body is the
    /// master row's columns as they stand, with the lines (DInvoice, or DAdjustInvoice for an
    /// adjustment) under "details". The code gives no endpoint paths for this provider: the plain
    /// paths /api/publish, /api/adjust and /api/cancel are used, as for LANDABEX and NEW. The reply
    /// maps the invoice key to its number, as LANDABEX's does; results are saved by LANDABEX_Save
    /// under the voucher's master key. An empty msg means success.
    /// </summary>
    public static class MBusiness
    {
        public static bool Publish(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            JObject body = Master(masterRow);
            body["details"] = JObject.FromObject(new DInvoice(_Lib, masterRow, detailTable));
            return Send(_Lib, "/api/publish", masterRow, body, out msg);
        }

        /// <summary>
        /// The original invoice and the kind of adjustment (ADJUST, INCREASE or DECREASE) go with the lines.
        /// </summary>
        public static bool Adjust(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            JObject body = Master(masterRow);
            body["OriginalInvoiceKey"] = _Lib.OriginalInvoiceKey.ToString();
            body["AdjustmentType"] = _Lib.InvoiceAdjustmentType.ToString();
            body["details"] = JObject.FromObject(new DAdjustInvoice(_Lib, masterRow, detailTable));
            return Send(_Lib, "/api/adjust", masterRow, body, out msg);
        }

        /// <summary>
        /// Cancels the invoice and records it as cancelled (11).
        /// </summary>
        public static bool CancelInv(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            string result;
            msg = LANDABEXBusiness.PostApi("/api/cancel", Master(masterRow).ToString(Formatting.None), out result);
            if (!string.IsNullOrEmpty(msg))
            {
                return false;
            }
            _Lib.EZInvoiceMethod.LANDABEX_Save(_Lib.TransactionType, EZInstance.UserName, masterRow[_Lib.MasterKeyField], 11, null);
            return true;
        }

        private static bool Send(EZInvoiceLib _Lib, string action, DataRow masterRow, JObject body, out string msg)
        {
            string result;
            msg = LANDABEXBusiness.PostApi(action, body.ToString(Formatting.None), out result);
            if (!string.IsNullOrEmpty(msg))
            {
                return false;
            }
            Dictionary<string, string> numbers = JsonConvert.DeserializeObject<Dictionary<string, string>>(result);
            string number;
            if (numbers == null || !numbers.TryGetValue(masterRow[_Lib.MasterKeyField].ToString(), out number))
            {
                msg = "Kết quả trả về rỗng!";
                return false;
            }
            _Lib.EZInvoiceMethod.LANDABEX_Save(_Lib.TransactionType, EZInstance.UserName, masterRow[_Lib.MasterKeyField], 1, number);
            return true;
        }

        private static JObject Master(DataRow masterRow)
        {
            JObject master = new JObject();
            foreach (DataColumn column in masterRow.Table.Columns)
            {
                master[column.ColumnName] = masterRow[column] == DBNull.Value ? JValue.CreateNull() : JToken.FromObject(masterRow[column]);
            }
            return master;
        }
    }
}
