/*
 * Turns the rows of a detail DataTable into lists of line objects ready for serialization,
 * skipping rows marked Deleted. DAdjustInvoice makes one MAdjustProduct per remaining row and adds
 * a line for CustomerInvoiceNotice when that text is non-empty. DInvoice does the same with
 * MProduct and picks tab_id from a fixed table keyed by RedInvoiceCode. It may then add a discount
 * line and after it a notice line, both copying ma_thue from the first line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    public class DAdjustInvoice
    {
        private IList<MAdjustProduct> _data = new List<MAdjustProduct>();

        /// <summary>
        /// Row order is kept, and the notice line, when there is one, comes last.
        /// </summary>
        public DAdjustInvoice(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable)
        {            
            foreach (DataRow dataRow in detailTable.Rows)
            {
                if (dataRow.RowState != DataRowState.Deleted)
                {
                    data.Add(new MAdjustProduct(_Lib, masterRow, dataRow));
                }
            }
            if (!string.IsNullOrEmpty(_Lib.CustomerInvoiceNotice.ToString()))
            {
                data.Add(new MAdjustProduct(_Lib.CustomerInvoiceNotice.ToString()));
            }
        }
        public IList<MAdjustProduct> data
        {
            get
            {
                return _data;
            }

            set
            {
                _data = value;
            }
        }
    }

    public class DInvoice
    {
        private IList<MProduct> _data = new List<MProduct>();

        private string _tab_id;

        public DInvoice(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable)
        {
            // RedInvoiceCode must be one of the six keys in getDicTab_id, or the indexer throws
            // KeyNotFoundException before any line is built.
            tab_id = getDicTab_id()[_Lib.RedInvoiceCode.ToString()];
            int SoDongHang = 0;
            foreach (DataRow dataRow in detailTable.Rows)
            {
                if (dataRow.RowState != DataRowState.Deleted)
                {
                    if ((int)dataRow[StringDecryptor.Get(405558157)] > SoDongHang)
                    {
                        SoDongHang = (int)dataRow[StringDecryptor.Get(405558157)];
                    }
                    data.Add(new MProduct(_Lib, masterRow, dataRow));
                }
            }
            // The discount line needs a non-empty CustomerDiscountContent and a non-zero master
            // amount. Its amounts are absolute values: amount -100 and VAT -10 give 100, 10 and
            // 110, while mixed signs such as -100 and 10 give a total of 90.
            if (!string.IsNullOrEmpty(_Lib.CustomerDiscountContent.ToString()) && (decimal)masterRow[StringDecryptor.Get(405546497)] != 0)
            {
                SoDongHang++;
                MProduct mProductCkGv = new MProduct(_Lib.CustomerDiscountContent.ToString());
                mProductCkGv.tchat = 3;
                // data[0] must exist, so the discount and notice lines need at least one
                // non-deleted detail row; otherwise this indexing throws.
                mProductCkGv.ma_thue = data[0].ma_thue;
                mProductCkGv.inv_TotalAmountWithoutVat = Math.Abs((decimal)masterRow[StringDecryptor.Get(405546497)]);
                mProductCkGv.inv_vatAmount = Math.Abs((decimal)masterRow[StringDecryptor.Get(405547207)]);
                mProductCkGv.inv_TotalAmount = Math.Abs((decimal)masterRow[StringDecryptor.Get(405546497)] + (decimal)masterRow[StringDecryptor.Get(405547207)]);
                data.Add(mProductCkGv);
            }
            if (!string.IsNullOrEmpty(_Lib.CustomerInvoiceNotice.ToString()))
            {
                SoDongHang++;
                MProduct mProductGhiChu = new MProduct(_Lib.CustomerInvoiceNotice.ToString());
                mProductGhiChu.tchat = 4;
                mProductGhiChu.ma_thue = data[0].ma_thue;
                data.Add(mProductGhiChu);
            }
        }

        public string tab_id
        {
            get
            {
                return _tab_id;
            }

            set
            {
                _tab_id = value;
            }
        }

        public IList<MProduct> data
        {
            get
            {
                return _data;
            }

            set
            {
                _data = value;
            }
        }

        private Dictionary<string, string> _DicTab_id;
        /// <summary>
        /// The table is built once per DInvoice instance, on first use. Its six keys must be
        /// distinct, because Add throws on a repeated key.
        /// </summary>
        private Dictionary<string, string> getDicTab_id()
        {
            if (_DicTab_id == null)
            {
                _DicTab_id = new Dictionary<string, string>();
                _DicTab_id.Add(StringDecryptor.Get(405546846), StringDecryptor.Get(405558146));
                _DicTab_id.Add(StringDecryptor.Get(405546835), StringDecryptor.Get(405558193));
                _DicTab_id.Add(StringDecryptor.Get(405546816), StringDecryptor.Get(405558176));
                _DicTab_id.Add(StringDecryptor.Get(405546869), StringDecryptor.Get(405558103));
                _DicTab_id.Add(StringDecryptor.Get(405558086), StringDecryptor.Get(405558138));
                _DicTab_id.Add(StringDecryptor.Get(405558121), StringDecryptor.Get(405558046));
            }
            return _DicTab_id;
        }
    }
}
