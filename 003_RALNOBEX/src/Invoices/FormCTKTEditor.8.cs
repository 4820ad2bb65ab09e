/*
 * Edits a master record and its ordered detail rows in a form derived from FormEditor, keeping a
 * currency code, an exchange rate and a multiply-or-divide flag as shared state. Every constructor
 * runs etb, sets up grdSubDetail and the currency input masks, and hooks esx and esy to
 * DetailGridBrowser cell and key events. Five of the seven then load or build data before
 * __n8ef0e04bcbed3e0e737ebf32 runs. SetCurrencyCode picks the rate and flag whenever the currency
 * changes, and GetConversionRate turns them into one factor. InsertBalancingRow reads the detail
 * table around the current grid row and adds a row that offsets the gap between two adjoining
 * blocks of detail rows.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using EZLib;
using EZLib.Filter;

using NorvaVel;

using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

using MIROVIA;

namespace RALNOBEX.Invoices
{
    public partial class FormCTKTEditor : RALNOBEX.Controls.FormEditor
    {
        /// <summary>
        /// Rate read by GetConversionRate together with mb_IsMultiply; it holds 0 until
        /// SetExchangeRateValue runs, and that setter never stores 0.
        /// </summary>
        private Decimal md_ExchangeRate = 0;
        /// <summary>
        /// Data access object that the two-string constructor uses to read the master row and the
        /// detail data set for SavedMasterOrder.
        /// </summary>
        private CTKTDataAccess mo_DataAccess = new CTKTDataAccess();
        private DataTable mo_DataTable;
        /// <summary>
        /// Starts as DBNull.Value, so the first SetCurrencyCode call with a real code counts as a
        /// change and sets the rate and flag.
        /// </summary>
        private object mo_CurrencyCode = DBNull.Value;
        /// <summary>
        /// True means the rate is used as it is; false makes GetConversionRate use its reciprocal.
        /// </summary>
        private bool mb_IsMultiply = true;

        private IContainer components;
        private TextNumeric txtNumeric1;
        private TextNumeric txtNumeric2;
        private TextNumeric txtNumeric3;
        private TextNumeric txtNumeric4;
        private TextNumeric txtNumeric5;
        private TextNumeric txtNumeric6;
        public GridDetail grdDetail;
        private TextControl txtControl1;
        private TextControl txtControl2;
        private TextControl txtControl3;
        private TextControl txtControl4;
        private TextControl txtControl5;
        private TextControl txtControl6;
        private TextControl txtControl7;
        private LabelControl lblControl1;
        private LabelControl lblControl2;
        private LabelControl lblControl3;
        private LabelControl lblControl4;
        private TextSearch txtSearch1;
        private LabelControl lblControl5;
        private LabelControl lblControl6;
        private LabelControl lblControl7;
        private LabelControl lblControl8;
        private LabelControl lblControl9;
        private TextSearch txtSearch2;
        private LabelControl lblControl10;
        private TextSearch txtSearch3;
        private LabelControl lblControl11;
        private TextNumeric txtExchangeRate;
        private LabelControl lblControl12;
        private TextOption txtCurrency;
        private LabelControl lblControl13;
        private TextControl txtControl8;
        private LabelControl lblControl14;
        private OptionColumn colOption1;
        private SearchColumn colSearch1;
        private OptionColumn colCurrency;
        private NumericColumn colNumeric1;
        private NumericColumn colNumeric2;
        private NumericColumn colNumeric3;
        private SearchColumn colSearch2;
        private SearchColumn colSearch3;
        private SearchColumn colSearch4;
        private DateColumn colDate1;
        private SearchColumn colSearch5;
        private SearchColumn colSearch6;
        private DataGridViewTextBoxColumn colText1;
        private DataGridViewTextBoxColumn colText2;
        private GridControl grdSubDetail;
        private DataGridViewTextBoxColumn colText3;
        private DataGridViewTextBoxColumn colText4;
        private NumericColumn colNumeric4;
        private NumericColumn colNumeric5;
        private NumericColumn colNumeric6;

        /// <summary>
        /// Each constructor runs etb before it touches grdSubDetail, the columns or
        /// DetailGridBrowser, and it hooks the same four handlers; this one stops after that setup,
        /// leaves InvoiceCode unset and loads no data.
        /// </summary>
        public FormCTKTEditor()
        {
            etb();
            // Turning off AutoGenerateColumns keeps grdSubDetail from adding a column for each
            // field of its data source, so only the declared columns show.
            this.grdSubDetail.AutoGenerateColumns = false;
            this.grdSubDetail.IsParentBrowser = true;
            SetColumnHeaders();

            this.ToolStripFunctions = null;

            txtCurrency.InputMask = EZInstance.Currencies;
            colCurrency.InputMask = EZInstance.Currencies;

            // esx is hooked to three different events through overloads with the cell, validating
            // and key signatures, while esy is hooked to the end of a cell edit.
            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(esx);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(esy);
            this.DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(esx);
            this.DetailGridBrowser.KeyUp += new System.Windows.Forms.KeyEventHandler(esx);
        }

        /// <summary>
        /// Passes the invoice library to the base constructor and copies its InvoiceCode; no master
        /// or detail data is read here.
        /// </summary>
        public FormCTKTEditor(EZInvoiceLib po_EZInvoiceLib)
            : base(po_EZInvoiceLib)
        {
            etb();
            this.grdSubDetail.AutoGenerateColumns = false;
            this.grdSubDetail.IsParentBrowser = true;
            SetColumnHeaders();

            this.ToolStripFunctions = null;
            this.InvoiceCode = po_EZInvoiceLib.InvoiceCode;

            txtCurrency.InputMask = EZInstance.Currencies;
            colCurrency.InputMask = EZInstance.Currencies;

            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(esx);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(esy);
            this.DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(esx);
            this.DetailGridBrowser.KeyUp += new System.Windows.Forms.KeyEventHandler(esx);
        }

        /// <summary>
        /// Opens an existing record: the base constructor receives the invoice code and master
        /// order, and the master row and detail set are then read.
        /// </summary>
        public FormCTKTEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            etb();
            this.grdSubDetail.AutoGenerateColumns = false;
            this.grdSubDetail.IsParentBrowser = true;
            SetColumnHeaders();

            this.ToolStripFunctions = null;
            this.InvoiceCode = ps_InvoiceCode;

            txtCurrency.InputMask = EZInstance.Currencies;
            colCurrency.InputMask = EZInstance.Currencies;

            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(esx);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(esy);
            this.DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(esx);
            this.DetailGridBrowser.KeyUp += new System.Windows.Forms.KeyEventHandler(esx);

            // The master row and the detail set are both read with the same SavedMasterOrder key,
            // so they come from one record.
            LocalMasterRow = mo_DataAccess.GetMasterDataRow(this.SavedMasterOrder);
            LocalDetailDataSet = mo_DataAccess.GetDetailDataSet(this.SavedMasterOrder);

            // Runs last in each constructor that loads or builds data, after the master and detail
            // data have been set.
            __n8ef0e04bcbed3e0e737ebf32();
        }

        /// <summary>
        /// Builds the record from a date and a table supplied by the caller through an esx
        /// overload, with the implicit parameterless base constructor.
        /// </summary>
        public FormCTKTEditor(string ps_InvoiceCode, DateTime pd_Ngay_Ct, System.Data.DataTable po_DepreciationTable)
        {
            etb();
            this.grdSubDetail.AutoGenerateColumns = false;
            this.grdSubDetail.IsParentBrowser = true;
            SetColumnHeaders();

            this.ToolStripFunctions = null;
            this.InvoiceCode = ps_InvoiceCode;

            txtCurrency.InputMask = EZInstance.Currencies;
            colCurrency.InputMask = EZInstance.Currencies;
            
            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(esx);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(esy);
            this.DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(esx);
            this.DetailGridBrowser.KeyUp += new System.Windows.Forms.KeyEventHandler(esx);

            esx(pd_Ngay_Ct, po_DepreciationTable);

            __n8ef0e04bcbed3e0e737ebf32();
        }

        /// <summary>
        /// Takes a master key, master row and detail table already held by the caller and passes
        /// all three to esx before __n8ef0e04bcbed3e0e737ebf32 runs.
        /// </summary>
        public FormCTKTEditor(string ps_InvoiceCode, string ps_MasterKey, DataRow po_MasterRow, DataTable po_DetailTable)
        {
            etb();
            this.grdSubDetail.AutoGenerateColumns = false;
            this.grdSubDetail.IsParentBrowser = true;
            SetColumnHeaders();

            this.ToolStripFunctions = null;
            this.InvoiceCode = ps_InvoiceCode;

            txtCurrency.InputMask = EZInstance.Currencies;
            colCurrency.InputMask = EZInstance.Currencies;

            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(esx);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(esy);
            this.DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(esx);
            this.DetailGridBrowser.KeyUp += new System.Windows.Forms.KeyEventHandler(esx);

            esx(ps_MasterKey, po_MasterRow, po_DetailTable);

            __n8ef0e04bcbed3e0e737ebf32();
        }

        /// <summary>
        /// Takes each field as an object, so DBNull or boxed values can be passed as they are, and
        /// hands them all to one esx overload.
        /// </summary>
        public FormCTKTEditor(string ps_InvoiceCode, object pd_Ngay_Ct, object ps_Ma_Dt, object ps_Ten_Dt, object ps_Dia_Chi, object ps_Dien_Giai, object ps_Tk_No, object ps_Tk_Co, object pi_Tien)
        {
            etb();
            this.grdSubDetail.AutoGenerateColumns = false;
            this.grdSubDetail.IsParentBrowser = true;
            SetColumnHeaders();

            this.ToolStripFunctions = null;
            this.InvoiceCode = ps_InvoiceCode;

            txtCurrency.InputMask = EZInstance.Currencies;
            colCurrency.InputMask = EZInstance.Currencies;

            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(esx);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(esy);
            this.DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(esx);
            this.DetailGridBrowser.KeyUp += new System.Windows.Forms.KeyEventHandler(esx);

            esx(pd_Ngay_Ct, ps_Ma_Dt, ps_Ten_Dt, ps_Dia_Chi, ps_Dien_Giai, ps_Tk_No, ps_Tk_Co, pi_Tien);

            __n8ef0e04bcbed3e0e737ebf32();
        }

        /// <summary>
        /// Unlike the other constructors, this one does not call SetColumnHeaders, so the grid
        /// headers keep the text they had before; the invoice code is a fixed value rather than a
        /// parameter.
        /// </summary>
        public FormCTKTEditor(DateTime pd_Ngay_Ct, System.Data.DataTable po_ExchangeRateTable)
        {
            etb();
            this.grdSubDetail.AutoGenerateColumns = false;
            this.grdSubDetail.IsParentBrowser = true;

            this.ToolStripFunctions = null;
            this.InvoiceCode = StringDecryptor.Get(-2038234497);

            txtCurrency.InputMask = EZInstance.Currencies;
            colCurrency.InputMask = EZInstance.Currencies;

            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(esx);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(esy);
            this.DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(esx);
            this.DetailGridBrowser.KeyUp += new System.Windows.Forms.KeyEventHandler(esx);

            // This is the only constructor that passes a date and a table to esy; the others that
            // take a table pass it to esx.
            esy(pd_Ngay_Ct, po_ExchangeRateTable);

            __n8ef0e04bcbed3e0e737ebf32();
        }

        /// <summary>
        /// Header texts come from EZInstance.GetTextString by numeric id; the true or false
        /// argument is passed as given for each header.
        /// </summary>
        private void SetColumnHeaders()
        {
            colOption1.HeaderText = EZInstance.GetTextString(458, true);
            colSearch1.HeaderText = EZInstance.GetTextString(416, true);
            colCurrency.HeaderText = EZInstance.GetTextString(459, true);
            colNumeric1.HeaderText = EZInstance.GetTextString(460, true);
            colNumeric2.HeaderText = EZInstance.GetTextString(461, true);
            colNumeric3.HeaderText = EZInstance.GetTextString(337, true);

            colSearch2.HeaderText = EZInstance.GetTextString(323, true);
            colSearch3.HeaderText = EZInstance.GetTextString(324, true);
            colSearch4.HeaderText = EZInstance.GetTextString(325, true);
            colDate1.HeaderText = EZInstance.GetTextString(462, true);
            colSearch5.HeaderText = EZInstance.GetTextString(363, true);
            colSearch6.HeaderText = EZInstance.GetTextString(463, true);

            // The last two headers join text 345 with a separator string and a second id, so they
            // share one prefix and differ only in the suffix from ids 622 and 623.
            this.colText1.HeaderText = EZInstance.GetTextString(345, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(622, true);
            this.colText2.HeaderText = EZInstance.GetTextString(345, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(623, true);
        }

        private object GetCurrencyCode()
        {
            return mo_CurrencyCode;
        }

        /// <summary>
        /// The new value is taken when either test reports a difference, so a value of another type
        /// with the same text still counts as a change because Equals fails; an unchanged code
        /// leaves the rate and flag untouched.
        /// </summary>
        private void SetCurrencyCode(object e)
        {
            if (!this.mo_CurrencyCode.Equals(e) || this.mo_CurrencyCode.ToString() != e.ToString())
            {
                this.mo_CurrencyCode = e;

                // The default currency always gets rate 1 in multiply mode, whatever the date or
                // the book settings are.
                if (this.mo_CurrencyCode.ToString() == EZInstance.DefaultCurrency)
                {
                    SetExchangeRateValue(new Decimal(1));
                    SetIsMultiply(true);
                }
                else
                {
                    // With multiple currencies allowed and a code other than TranCurrencyCode, a
                    // rate is looked up for the date in txtNgay_Ct; otherwise the book values are
                    // reused.
                    if (EZInvoiceParameters.AllowMultiCurrencies)
                    {
                        if (this.mo_CurrencyCode.ToString() != this.TranCurrencyCode)
                        {
                            Boolean lb = true;
                            // lb starts true, so multiply mode stays on unless ExchangeRate sets
                            // it to false; a zero rate returned here becomes 1 in
                            // SetExchangeRateValue.
                            SetExchangeRateValue(EZInvoiceParameters.EZInvoiceMethod.ExchangeRate(this.mo_CurrencyCode, ref lb, this.txtNgay_Ct.Value));
                            SetIsMultiply(lb);
                        }
                        else
                        {
                            // The code matches the transaction currency, so ExchangeType and
                            // ExchangeRateOfBook are reused instead of a new lookup.
                            SetIsMultiply(this.ExchangeType);
                            SetExchangeRateValue(this.ExchangeRateOfBook);

                        }
                    }
                    else
                    {
                        // In single-currency mode every code other than the default reuses
                        // ExchangeType and ExchangeRateOfBook.
                        SetIsMultiply(this.ExchangeType);
                        SetExchangeRateValue(this.ExchangeRateOfBook);
                    }
                }
            }
        }


        private bool GetIsMultiply()
        {
            return mb_IsMultiply;
        }

        private void SetIsMultiply(bool e)
        {
            if (this.mb_IsMultiply != e)
            {
                this.mb_IsMultiply = e;
            }
        }

        private Decimal GetExchangeRateValue()
        {
            return this.md_ExchangeRate;
        }

        /// <summary>
        /// The zero test in the outer condition lets 0 through even when 0 is already stored, so
        /// the field's starting 0 is replaced with 1; for example, 0 becomes 1 and 24500 is kept as
        /// it is.
        /// </summary>
        private void SetExchangeRateValue(Decimal e)
        {
            if (this.md_ExchangeRate != e || e == new Decimal(0))
            {
                if (e == new Decimal(0) || e.Equals(DBNull.Value))
                    e = new Decimal(1);

                this.md_ExchangeRate = e;
            }
        }

        /// <summary>
        /// In multiply mode the factor is the rate itself; otherwise it is 1 divided by the rate,
        /// so a rate of 25000 in divide mode gives 0.00004.
        /// </summary>
        private Decimal GetConversionRate()
        {
            if (!this.GetIsMultiply())
            {
                return new Decimal(1) / this.GetExchangeRateValue();
            }
            else
            {
                return this.GetExchangeRateValue();
            }
        }

        /// <summary>
        /// Adds one detail row that offsets the gap between two adjoining blocks of detail rows,
        /// and returns whether a row was added or none was needed. Each row has an order number and
        /// a side value. The No block is the run of rows whose side equals the value tested at the
        /// branch below, at or before the current row. The Co block is the run of rows with the
        /// other side value that follows it. Only non-deleted rows are read.
        /// </summary>
        private Boolean InsertBalancingRow()
        {
            // Without a current, bound grid row there is nothing to balance, so the method returns
            // false.
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
                return false;

            // The grid row is bound to a DataRowView, and its underlying DataRow supplies the
            // values compared with LocalDetailTable rows.
            DataRow lo_Current = (DataRow)((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            // A current row whose two amounts sum to 0, or whose account column is empty, adds
            // nothing and returns false.
            if ((Decimal)lo_Current[StringDecryptor.Get(-2038266828)] + (Decimal)lo_Current[StringDecryptor.Get(-2038266823)] == new Decimal(0) || String.IsNullOrEmpty(lo_Current[StringDecryptor.Get(-2038261083)].ToString()))
                return false;

            int li_MaxOrder = 0;
            int li_TaiKhoanNo_MinOrder = 0;
            int li_TaiKhoanNo_MaxOrder = 0;
            int li_TaiKhoanCo_MinOrder = 0;
            int li_TaiKhoanCo_MaxOrder = 0;
            int li_Order = 0;

            // The current row's order and side choose the branch; the side is read as text, so a
            // DBNull side compares as an empty string.
            Int32 li_Current = (Int32)lo_Current[StringDecryptor.Get(-2038261148)];
            String ls_DC_No = lo_Current[StringDecryptor.Get(-2038261079)].ToString();

            // li_MaxOrder ends as the highest order among live rows, including the current row, so
            // it is at least li_Current.
            foreach (DataRow lo_Item in LocalDetailTable.Rows)
            {
                if (lo_Item.RowState != DataRowState.Deleted)
                {
                    if ((Int32)lo_Item[StringDecryptor.Get(-2038261148)] > li_MaxOrder)
                    {
                        li_MaxOrder = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                    }
                }
            }

            // The current row is on the first side, so the No block is searched around it.
            if (ls_DC_No == StringDecryptor.Get(-2038287639))
            {
                // li_Order becomes the highest second-side order below the current row, or stays 0
                // when there is none; the No block starts after it.
                li_Order = 0;
                li_TaiKhoanNo_MinOrder = li_Current;

                foreach (DataRow lo_Item in this.LocalDetailTable.Rows)
                {
                    if (lo_Item.RowState != DataRowState.Deleted)
                    {
                        if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038289322) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] < li_Current && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] > li_Order)
                        {
                            li_Order = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                        }
                    }
                }

                // No earlier second-side row: the No block starts at the lowest first-side order
                // up to the current row, so first-side rows 1 and 2 with current row 2 give 1.
                if (li_Order == 0)
                {
                    foreach (DataRow lo_Item in this.LocalDetailTable.Rows)
                    {
                        if (lo_Item.RowState != DataRowState.Deleted)
                        {
                            if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038287639) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] <= li_Current && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] < li_TaiKhoanNo_MinOrder)
                            {
                                li_TaiKhoanNo_MinOrder = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                            }
                        }
                    }
                }
                else
                {
                    // Otherwise the No block starts at the first first-side row after that
                    // second-side row and not past the current row.
                    foreach (DataRow lo_Item in this.LocalDetailTable.Rows)
                    {
                        if (lo_Item.RowState != DataRowState.Deleted)
                        {
                            if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038287639) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] > li_Order && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] < li_TaiKhoanNo_MinOrder)
                            {
                                li_TaiKhoanNo_MinOrder = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                            }
                        }
                    }
                }

                // Next comes the lowest second-side order above the current row; Int32.MaxValue
                // means no second-side row follows.
                li_Order = Int32.MaxValue;

                foreach (DataRow lo_Item in this.LocalDetailTable.Rows)
                {
                    if (lo_Item.RowState != DataRowState.Deleted)
                    {
                        if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038289322) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] > li_Current && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] < li_Order)
                        {
                            li_Order = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                        }
                    }
                }

                // No second-side row follows: the No block runs to the highest first-side order
                // from the current row on, and the Co bounds stay 0 to 0, so its sums stay 0
                // unless a row has order 0.
                if (li_Order == Int32.MaxValue)
                {
                    li_TaiKhoanNo_MaxOrder = 0;
                    foreach (DataRow lo_Item in this.LocalDetailTable.Rows)
                    {
                        if (lo_Item.RowState != DataRowState.Deleted)
                        {
                            if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038287639) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] >= li_Current && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] > li_TaiKhoanNo_MaxOrder)
                            {
                                li_TaiKhoanNo_MaxOrder = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                            }
                        }
                    }
                }
                else
                {
                    // A second-side row follows: it starts the Co block, and the No block ends at
                    // the last first-side row before it.
                    li_TaiKhoanCo_MinOrder = li_Order;
                    li_TaiKhoanNo_MaxOrder = 0;
                    foreach (DataRow lo_Item in this.LocalDetailTable.Rows)
                    {
                        if (lo_Item.RowState != DataRowState.Deleted)
                        {
                            if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038287639) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] < li_Order && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] > li_TaiKhoanNo_MaxOrder)
                            {
                                li_TaiKhoanNo_MaxOrder = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                            }
                        }
                    }

                    // The Co block ends just before the next first-side row after its start, or at
                    // the highest second-side order when no first-side row comes later.
                    li_Order = Int32.MaxValue;

                    foreach (DataRow lo_Item in this.LocalDetailTable.Rows)
                    {
                        if (lo_Item.RowState != DataRowState.Deleted)
                        {
                            if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038287639) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] > li_TaiKhoanCo_MinOrder && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] < li_Order)
                            {
                                li_Order = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                            }
                        }
                    }

                    if (li_Order == Int32.MaxValue)
                    {
                        foreach (DataRow lo_Item in this.LocalDetailTable.Rows)
                        {
                            if (lo_Item.RowState != DataRowState.Deleted)
                            {
                                if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038289322) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] > li_TaiKhoanCo_MaxOrder)
                                {
                                    li_TaiKhoanCo_MaxOrder = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (DataRow lo_Item in this.LocalDetailTable.Rows)
                        {
                            if (lo_Item.RowState != DataRowState.Deleted)
                            {
                                if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038289322) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] < li_Order && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] > li_TaiKhoanCo_MaxOrder)
                                {
                                    li_TaiKhoanCo_MaxOrder = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // The current row holds any other side value: the No block is the first-side run
                // before it, and the Co block is the second-side run after that.
                li_Order = 0;
                li_TaiKhoanNo_MinOrder = Int32.MaxValue;

                // li_PreviousOrder is the last first-side order below the current row, or 0 when
                // there is none.
                Int32 li_PreviousOrder = 0;
                foreach (DataRow lo_Item in this.LocalDetailTable.Rows)
                {
                    if (lo_Item.RowState != DataRowState.Deleted)
                    {
                        if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038287639) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] < li_Current && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] > li_PreviousOrder)
                        {
                            li_PreviousOrder = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                        }
                    }
                }

                // li_Order is the last second-side order below li_PreviousOrder, so the No block
                // starts after that earlier run; with li_PreviousOrder at 0, no row qualifies and
                // li_Order stays 0.
                foreach (DataRow lo_Item in this.LocalDetailTable.Rows)
                {
                    if (lo_Item.RowState != DataRowState.Deleted)
                    {
                        if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038289322) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] < li_PreviousOrder && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] > li_Order)
                        {
                            li_Order = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                        }
                    }
                }

                // Starting from Int32.MaxValue, the lowest first-side order up to the current row
                // is taken; if none qualifies, li_TaiKhoanNo_MinOrder stays Int32.MaxValue.
                if (li_Order == 0)
                {
                    foreach (DataRow lo_Item in this.LocalDetailTable.Rows)
                    {
                        if (lo_Item.RowState != DataRowState.Deleted)
                        {
                            if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038287639) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] <= li_Current && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] < li_TaiKhoanNo_MinOrder)
                            {
                                li_TaiKhoanNo_MinOrder = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                            }
                        }
                    }
                }
                else
                {
                    // This search is bounded only below by li_Order, without the current-row limit
                    // used in the branch above.
                    foreach (DataRow lo_Item in this.LocalDetailTable.Rows)
                    {
                        if (lo_Item.RowState != DataRowState.Deleted)
                        {
                            if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038287639) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] > li_Order && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] < li_TaiKhoanNo_MinOrder)
                            {
                                li_TaiKhoanNo_MinOrder = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                            }
                        }
                    }
                }

                // The Co block starts at the first second-side row after the No block start; if
                // there is none, li_TaiKhoanCo_MinOrder becomes Int32.MaxValue.
                li_Order = Int32.MaxValue;

                foreach (DataRow lo_Item in this.LocalDetailTable.Rows)
                {
                    if (lo_Item.RowState != DataRowState.Deleted)
                    {
                        if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038289322) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] > li_TaiKhoanNo_MinOrder && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] < li_Order)
                        {
                            li_Order = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                        }
                    }
                }

                // The No block ends at the last first-side row before the Co block start.
                li_TaiKhoanCo_MinOrder = li_Order;
                li_TaiKhoanNo_MaxOrder = 0;
                foreach (DataRow lo_Item in this.LocalDetailTable.Rows)
                {
                    if (lo_Item.RowState != DataRowState.Deleted)
                    {
                        if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038287639) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] < li_Order && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] > li_TaiKhoanNo_MaxOrder)
                        {
                            li_TaiKhoanNo_MaxOrder = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                        }
                    }
                }

                // As in the first branch, the Co block ends before the next first-side row, or at
                // the highest second-side order when none follows.
                li_Order = Int32.MaxValue;

                foreach (DataRow lo_Item in this.LocalDetailTable.Rows)
                {
                    if (lo_Item.RowState != DataRowState.Deleted)
                    {
                        if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038287639) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] > li_TaiKhoanCo_MinOrder && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] < li_Order)
                        {
                            li_Order = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                        }
                    }
                }

                if (li_Order == Int32.MaxValue)
                {
                    foreach (DataRow lo_Item in this.LocalDetailTable.Rows)
                    {
                        if (lo_Item.RowState != DataRowState.Deleted)
                        {
                            if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038289322) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] > li_TaiKhoanCo_MaxOrder)
                            {
                                li_TaiKhoanCo_MaxOrder = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                            }
                        }
                    }
                }
                else
                {
                    foreach (DataRow lo_Item in this.LocalDetailTable.Rows)
                    {
                        if (lo_Item.RowState != DataRowState.Deleted)
                        {
                            if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038289322) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] < li_Order && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] > li_TaiKhoanCo_MaxOrder)
                            {
                                li_TaiKhoanCo_MaxOrder = (Int32)lo_Item[StringDecryptor.Get(-2038261148)];
                            }
                        }
                    }
                }
            }

            // The Old pair totals both amount columns over the No block, and the other pair totals
            // them over the Co block.
            Decimal ld_Old_Phat_Sinh_No = 0;
            Decimal ld_Old_Phat_Sinh_Co = 0;
            Decimal ld_Phat_Sinh_No = 0;
            Decimal ld_Phat_Sinh_Co = 0;

            foreach (DataRow lo_Item in LocalDetailTable.Rows)
            {
                if (lo_Item.RowState != DataRowState.Deleted)
                {
                    if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038287639) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] >= li_TaiKhoanNo_MinOrder && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] <= li_TaiKhoanNo_MaxOrder)
                    {
                        ld_Old_Phat_Sinh_No += (Decimal)lo_Item[StringDecryptor.Get(-2038266828)];
                        ld_Old_Phat_Sinh_Co += (Decimal)lo_Item[StringDecryptor.Get(-2038266823)];
                    }

                    if (lo_Item[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038289322) && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] >= li_TaiKhoanCo_MinOrder && (Int32)lo_Item[StringDecryptor.Get(-2038261148)] <= li_TaiKhoanCo_MaxOrder)
                    {
                        ld_Phat_Sinh_No += (Decimal)lo_Item[StringDecryptor.Get(-2038266828)];
                        ld_Phat_Sinh_Co += (Decimal)lo_Item[StringDecryptor.Get(-2038266823)];
                    }
                }
            }

            Boolean lb_ShiftOrder = false;
            Boolean lb_Success = false;
            Int32 li_InsertOrder = 0;

            Decimal ld_Abs_Old_Phat_Sinh_Co = Math.Abs(ld_Old_Phat_Sinh_Co);
            Decimal ld_Abs_Phat_Sinh_Co = Math.Abs(ld_Phat_Sinh_Co);

            // Only the absolute second-amount totals choose the case. Example: first-side rows 1
            // and 2 hold 100 and 50, second-side row 3 holds 120, and the current row is 2. The No
            // block is 1 to 2 and the Co block is 3 to 3, giving totals 150 and 120, so a
            // second-side row holding 30 is inserted at order 4.
            if (ld_Abs_Old_Phat_Sinh_Co > ld_Abs_Phat_Sinh_Co)
            {
                lb_Success = true;
                lb_ShiftOrder = true;

                // The insert position is one past the later of the two block ends, so the new row
                // follows both blocks.
                li_InsertOrder = (li_TaiKhoanNo_MaxOrder > li_TaiKhoanCo_MaxOrder ? li_TaiKhoanNo_MaxOrder : li_TaiKhoanCo_MaxOrder) + 1;
                ls_DC_No = StringDecryptor.Get(-2038289322);
            }
            else if (ld_Abs_Old_Phat_Sinh_Co == ld_Abs_Phat_Sinh_Co && li_Current == li_MaxOrder)
            {
                // Equal totals with the current row last in the table: a first-side row is
                // appended after the highest order, and no shift is needed because no row lies
                // beyond it.
                lb_Success = true;
                li_InsertOrder = li_MaxOrder + 1;
                ls_DC_No = StringDecryptor.Get(-2038287639);
            }
            else if (ld_Abs_Old_Phat_Sinh_Co < ld_Abs_Phat_Sinh_Co && li_Current == li_TaiKhoanCo_MaxOrder)
            {
                // The Co total is already larger and the current row is the last row of the Co
                // block, so nothing is inserted, yet true is returned.
                return true;
            }

            // Any other case, such as equal totals away from the end of the table, adds nothing.
            if (!lb_Success) return false;

            //Điều chỉnh giá trị số thứ tự của các dòng dữ liệu liệu cũ
            if (lb_ShiftOrder)
            {
                // Orders at or above the insert position move up by one to free that slot; for
                // example, an insert at order 4 turns an existing 4 into 5.
                foreach (DataRow lo_RowItem in LocalDetailTable.Rows)
                {
                    if (lo_RowItem.RowState != DataRowState.Deleted)
                    {
                        if ((Int32)lo_RowItem[StringDecryptor.Get(-2038261148)] >= li_InsertOrder)
                        {
                            lo_RowItem[StringDecryptor.Get(-2038261148)] = (int)lo_RowItem[StringDecryptor.Get(-2038261148)] + 1;
                        }
                    }
                }
            }

            //Hoan thành thao tác
            DetailGridBrowser.EndEdit();


            // The new row comes from whu and is filled completely before it is added to
            // LocalDetailTable.
            DataRow lo_DataRow = whu();
            // When DefaultActivate matches the new row's side, the account is set to
            // DefaultAccountCode before esx runs and is set again further down.
            if (EZInvoiceParameters.DefaultActivate == ls_DC_No)
            {
                lo_DataRow[StringDecryptor.Get(-2038261083)] = EZInvoiceParameters.DefaultAccountCode;
            }
            // Order, side and amounts are written after esx, so these values replace any that esx
            // put in those columns.
            esx(lo_DataRow, false);
            lo_DataRow[StringDecryptor.Get(-2038261148)] = li_InsertOrder;
            lo_DataRow[StringDecryptor.Get(-2038261079)] = ls_DC_No;
            // In the default currency, the first amount is taken from the second-amount totals, so
            // both columns hold the same gap; otherwise it is the gap of the first-amount totals.
            // Totals 150 and 120 give 30.
            lo_DataRow[StringDecryptor.Get(-2038266828)] = txtCurrency.Text == EZInstance.DefaultCurrency ? ld_Old_Phat_Sinh_Co - ld_Phat_Sinh_Co : ld_Old_Phat_Sinh_No - ld_Phat_Sinh_No;
            // The second amount is always the No total minus the Co total of the second-amount
            // column.
            lo_DataRow[StringDecryptor.Get(-2038266823)] = ld_Old_Phat_Sinh_Co - ld_Phat_Sinh_Co;
            lo_DataRow[StringDecryptor.Get(-2038260870)] = txtCurrency.Value;
            lo_DataRow[StringDecryptor.Get(-2038260873)] = txtExchangeRate.Value;
            // The rate is rounded to 9 decimals, with midpoints rounded away from zero.
            lo_DataRow[StringDecryptor.Get(-2038221823)] = decimal.Round(this.ExchangeRate, 9, MidpointRounding.AwayFromZero);
            lo_DataRow[StringDecryptor.Get(-2038289496)] = txtControl2.Value;
            lo_DataRow[StringDecryptor.Get(-2038289431)] = txtControl1.Value;

            // A visible grdSubDetail with a bound current row supplies the account; otherwise
            // DefaultAccountCode is used.
            if (EZInvoiceParameters.DefaultActivate == ls_DC_No)
            {
                if (grdSubDetail.Visible && grdSubDetail.CurrentRow != null && grdSubDetail.CurrentRow.DataBoundItem != null)
                {
                    lo_DataRow[StringDecryptor.Get(-2038261083)] = ((DataRowView)grdSubDetail.CurrentRow.DataBoundItem).Row[StringDecryptor.Get(-2038261083)];
                }
                else
                {
                    lo_DataRow[StringDecryptor.Get(-2038261083)] = EZInvoiceParameters.DefaultAccountCode;
                }
            }
            // The row is added only after every column is filled, so LocalDetailTable changes
            // once.
            this.LocalDetailTable.Rows.Add(lo_DataRow);

            // The grid position moves to the new row by searching DetailOrderString for its order,
            // which requires DetailGridBrowser to be bound through a BindingSource.
            BindingSource bs = DetailGridBrowser.DataSource as BindingSource;
            bs.Position = bs.Find(DetailOrderString, li_InsertOrder);

            return true;
        }
    }
}
