/*
 * Turns a master DataRow and its detail DataTable into lists of line items. Each class walks the
 * detail rows, skips those in the Deleted state, and builds one line per remaining row from the
 * library settings, the master row and that row. DInvoice also maps the library's red invoice code
 * to tab_id and may append a discount line and then a notice line. DAdjustInvoice appends only the
 * notice line. Appended lines always come after the detail rows.
 */
namespace RALNOBEX
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Cryptography;
    using System.Security.Cryptography.Xml;
    using System.Data;
    using RALNOBEX.Invoices;

    #region Input Output

    public class DAdjustInvoice
    {

        #region Constructor
        private IList<MAdjustProduct> _data = new List<MAdjustProduct>();

        /// <summary>
        /// Lines keep the detail table's row order. Deleted rows are skipped because reading their
        /// fields through the indexer would throw. A text-only notice line is added last, but only
        /// when the notice text is non-empty.
        /// </summary>
        public DAdjustInvoice(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable)
        {
            foreach (DataRow r in detailTable.Rows)
            {
                if (r.RowState != DataRowState.Deleted)
                {
                    this.data.Add(new MAdjustProduct(_Lib, masterRow, r));
                }

            }
            if (!string.IsNullOrEmpty(_Lib.CustomerInvoiceNotice.ToString()))
            {
                this.data.Add(new MAdjustProduct(_Lib.CustomerInvoiceNotice.ToString()));

            }
        }



        #endregion

        #region Properties
        public IList<MAdjustProduct> data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }
        #endregion
    }

    public class DInvoice
    {
        #region Constructor
        private string _tab_id;
        private IList<MProduct> _data = new List<MProduct>();

        public DInvoice(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable)
        {
            // The lookup throws KeyNotFoundException when the code matches none of the six keys in
            // _RedInvoiceCode.
            this.tab_id = _RedInvoiceCode()[_Lib.RedInvoiceCode.ToString()];
            int deiscountMaxOrder = 0;
            foreach (DataRow r in detailTable.Rows)
            {
                if (r.RowState != DataRowState.Deleted)
                {
                    // This cast needs the column to hold a boxed int, so any other numeric type
                    // throws InvalidCastException.
                    if ((int)r[EZInvoiceFieldName.Order] > deiscountMaxOrder)
                    {
                        deiscountMaxOrder = (int)r[EZInvoiceFieldName.Order];
                    }
                    this.data.Add(new MProduct(_Lib, masterRow, r));
                }
            }


            // The discount line is added only when its text is set and the discount is non-zero.
            // It copies ma_thue from the first line, so a table with no non-deleted rows makes
            // data[0] throw.
            if (!string.IsNullOrEmpty(_Lib.CustomerDiscountContent.ToString()) && (decimal)masterRow[EZInvoiceFieldName.MasterKey.InvoiceDiscount] != 0)
            {
                deiscountMaxOrder += 1;
                MProduct discount = new MProduct(_Lib.CustomerDiscountContent.ToString());
                discount.tchat = 3;
                discount.ma_thue = this.data[0].ma_thue;
                discount.inv_TotalAmountWithoutVat = Math.Abs((decimal)masterRow[EZInvoiceFieldName.MasterKey.InvoiceDiscount]);
                discount.inv_vatAmount = Math.Abs((decimal)masterRow[EZInvoiceFieldName.MasterKey.VATAmount]);
                // This takes the absolute value of the sum, not the sum of absolute values. A
                // discount of -100 with VAT of -10 gives 110, while -100 with 10 gives 90.
                discount.inv_TotalAmount = Math.Abs((decimal)masterRow[EZInvoiceFieldName.MasterKey.InvoiceDiscount] + (decimal)masterRow[EZInvoiceFieldName.MasterKey.VATAmount]);
                this.data.Add(discount);
            }

            if (!string.IsNullOrEmpty(_Lib.CustomerInvoiceNotice.ToString()))
            {
                deiscountMaxOrder += 1;
                MProduct discount = new MProduct(_Lib.CustomerInvoiceNotice.ToString());
                discount.tchat = 4;
                discount.ma_thue = this.data[0].ma_thue;
                this.data.Add(discount);

            }
        }

        private Dictionary<string, string> _dicvouchertype;
        /// <summary>
        /// The map is built on the first call and kept on this instance, so later calls reuse it.
        /// </summary>
        private Dictionary<string, string> _RedInvoiceCode()
        {
            if (this._dicvouchertype == null)
            {
                this._dicvouchertype = new Dictionary<string, string>();
                this._dicvouchertype.Add(C_INVOICETYPE.WDXKNKNB_C94_3T, "01GTKT");
                this._dicvouchertype.Add(C_INVOICETYPE.WDXKNKNB_C94_3T_BNS_XMN, "01GTKT");
                this._dicvouchertype.Add(C_INVOICETYPE.WDXKNKNB_C94_3B_BNS, "01GTKT");
                this._dicvouchertype.Add(C_INVOICETYPE.WDXKNKNB_C94_3B, "01GTKT");
                this._dicvouchertype.Add(C_INVOICETYPE.WDXKNKNB_C94_3A4, "01GTKT");
                this._dicvouchertype.Add(C_INVOICETYPE.GTTT_25E00_11A_1A, "02GTTT");
            }
            return this._dicvouchertype;
        }



        #endregion

        #region Properties
        public string tab_id
        {
            get
            {
                return this._tab_id;
            }
            set
            {
                this._tab_id = value;
            }
        }

        public IList<MProduct> data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }
        #endregion
    }

    #endregion
}
