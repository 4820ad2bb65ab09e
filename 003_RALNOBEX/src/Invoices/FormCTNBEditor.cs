/*
 * Edits an invoice held as one master row (LocalMasterRow) and a detail table (LocalDetailTable)
 * shown in grdDetail, loading and saving both through one CTNBDataAccess. Header controls mirror
 * master fields, and their Validated handlers push a changed currency, rate, department, contract
 * or description to detail rows that still hold the old value. Grid edits go through
 * DetailGrid_CellEndEdit to RecalculateRow, then CalculateTotals writes the sums to the master row
 * and the total boxes. The detail rate fields must be set, by SetDetailCurrency or a header
 * handler, before RecalculateRow runs, since every conversion reads GetDetailRateFactor. OnSave
 * runs ordered checks before copying the controls into the master row and saving.
 */
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    public partial class FormCTNBEditor : FormEditor
    {
        /// <summary>
        /// One instance serves loading, document numbering, status and duplicate-number checks,
        /// saving and the item import, so all of them use the same data-access object.
        /// </summary>
        CTNBDataAccess dataAccess = new CTNBDataAccess();

        /// <summary>
        /// Starts as DBNull.Value, whose string form is empty. SetDetailCurrency treats a later
        /// DBNull argument as unchanged and does nothing, while any other value passes its change
        /// test.
        /// </summary>
        object detailCurrency = DBNull.Value;
        /// <summary>
        /// Stays 0 until SetDetailExchangeRate runs. That setter turns 0 into 1, so after the first
        /// call this field is never 0.
        /// </summary>
        decimal detailExchangeRate;
        /// <summary>
        /// True makes GetDetailRateFactor return the detail rate itself; false makes it return the
        /// reciprocal.
        /// </summary>
        bool multiplyRate = true;

        /// <summary>
        /// Builds the form without loading data. InitializeComponent must run before
        /// SetColumnHeaders because the column objects are created in InitializeComponent.
        /// </summary>
        public FormCTNBEditor()
        {
            InitializeComponent();
            SetColumnHeaders();

            // Replaces the fixed currency mask set in InitializeComponent with the currency list
            // from EZInstance.Currencies.
            txtCurrency.InputMask = EZInstance.Currencies;

            // The two grid handlers are attached in each constructor rather than in
            // InitializeComponent, so any new constructor must attach them too, or the cell entry
            // and edit logic will not run.
            DetailGridBrowser.CellEnter += DetailGrid_CellEnter;
            DetailGridBrowser.CellEndEdit += DetailGrid_CellEndEdit;

            BuildToolStripFunctions();
        }

        /// <summary>
        /// InvoiceCode is copied before BuildToolStripFunctions because that method compares it to
        /// decide whether to add the import menu item.
        /// </summary>
        public FormCTNBEditor(EZInvoiceLib po_EZInvoiceLib) : base(po_EZInvoiceLib)
        {
            InitializeComponent();
            SetColumnHeaders();

            this.InvoiceCode = po_EZInvoiceLib.InvoiceCode;

            txtCurrency.InputMask = EZInstance.Currencies;

            DetailGridBrowser.CellEnter += DetailGrid_CellEnter;
            DetailGridBrowser.CellEndEdit += DetailGrid_CellEndEdit;

            BuildToolStripFunctions();
        }

        /// <summary>
        /// Opens a saved invoice. The master row and the detail data set are fetched by
        /// this.SavedMasterOrder after the base constructor has run with ps_MasterInvoiceOrder, and
        /// LoadMasterValues then copies the master row into the header controls.
        /// </summary>
        public FormCTNBEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder) : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            InitializeComponent();
            SetColumnHeaders();

            this.InvoiceCode = ps_InvoiceCode;
            txtCurrency.InputMask = EZInstance.Currencies;

            DetailGridBrowser.CellEnter += DetailGrid_CellEnter;
            DetailGridBrowser.CellEndEdit += DetailGrid_CellEndEdit;

            // Both fetches must come before LoadMasterValues, which reads LocalMasterRow columns
            // directly.
            LocalMasterRow = dataAccess.GetMasterDataRow(this.SavedMasterOrder);
            LocalDetailDataSet = dataAccess.GetDetailDataSet(this.SavedMasterOrder);

            BuildToolStripFunctions();
            this.LoadMasterValues();
        }

        /// <summary>
        /// Headers come from EZInstance.GetTextString by numeric id. Composite headers join two
        /// texts with an underscore: the first is fetched with false as its second argument and the
        /// second with true.
        /// </summary>
        private void SetColumnHeaders()
        {
            colInvoiceType.HeaderText = EZInstance.GetTextString(458, true);
            colAccountDue.HeaderText = EZInstance.GetTextString(416, true);
            colDepartmentCode.HeaderText = EZInstance.GetTextString(323, true);
            colContractCode.HeaderText = EZInstance.GetTextString(324, true);
            colItemCode.HeaderText = EZInstance.GetTextString(340, false) + "_" + EZInstance.GetTextString(644, true);
            colItemName.HeaderText = EZInstance.GetTextString(340, false) + "_" + EZInstance.GetTextString(1184, true);
            colItemUnit.HeaderText = EZInstance.GetTextString(340, false) + "_" + EZInstance.GetTextString(334, true);
            colWarehouseCode.HeaderText = EZInstance.GetTextString(365, true);
            colLotNumber.HeaderText = EZInstance.GetTextString(359, true);
            colDueDay.HeaderText = EZInstance.GetTextString(360, true);
            colPercentQuality.HeaderText = EZInstance.GetTextString(366, true);
            colPercentWatering.HeaderText = EZInstance.GetTextString(367, true);
            colPercentQuantity.HeaderText = EZInstance.GetTextString(368, true);
            colQuantity.HeaderText = EZInstance.GetTextString(335, true);
            colSalePrice.HeaderText = EZInstance.GetTextString(336, true);
            colOriginalAmount.HeaderText = EZInstance.GetTextString(337, true);
            colInsuranceFee.HeaderText = EZInstance.GetTextString(1698, true);
            colDescription2.HeaderText = EZInstance.GetTextString(345, false) + "_" + EZInstance.GetTextString(622, true);
            colDescription3.HeaderText = EZInstance.GetTextString(345, false) + "_" + EZInstance.GetTextString(623, true);
            colTotalQuantity.HeaderText = EZInstance.GetTextString(1799, true);
        }

        /// <summary>
        /// Recomputes the detail rate state for the currency of a detail row. It skips only when e
        /// matches the stored currency both by Equals and by string form. The default currency
        /// gives rate 1 with multiplication. When multiple currencies are allowed, a currency other
        /// than TranCurrencyCode gets its rate and direction from EZInvoiceMethod.ExchangeRate for
        /// the invoice date. Every other case uses the header's ExchangeType and
        /// ExchangeRateOfBook.
        /// </summary>
        private void SetDetailCurrency(object e)
        {
            if (!detailCurrency.Equals(e) || detailCurrency.ToString() != e.ToString())
            {
                detailCurrency = e;

                // Example: a row in the default currency yields factor 1, so the converted amount
                // equals ORIGINAL_AMOUNT before rounding.
                if (detailCurrency.ToString() == EZInstance.DefaultCurrency) { SetDetailExchangeRate(1); SetMultiplyRate(true); return; }

                if (EZInvoiceParameters.AllowMultiCurrencies)
                {
                    if (detailCurrency.ToString() != this.TranCurrencyCode)
                    {
                        // lb_Mul goes in as true and is passed by ref, so ExchangeRate can report
                        // whether its rate is to be divided instead of multiplied.
                        bool lb_Mul = true;
                        SetDetailExchangeRate(EZInvoiceParameters.EZInvoiceMethod.ExchangeRate(detailCurrency, ref lb_Mul, txtNgay_Ct.Value));
                        SetMultiplyRate(lb_Mul);
                    }
                    else
                    {
                        SetMultiplyRate(this.ExchangeType);
                        SetDetailExchangeRate(this.ExchangeRateOfBook);
                    }
                }
                else
                {
                    SetMultiplyRate(this.ExchangeType);
                    SetDetailExchangeRate(this.ExchangeRateOfBook);
                }
            }
        }

        private bool GetMultiplyRate()
        {
            return multiplyRate;
        }

        private void SetMultiplyRate(bool e)
        {
            if (multiplyRate != e)
            {
                multiplyRate = e;
            }
        }

        private decimal GetDetailExchangeRate()
        {
            return detailExchangeRate;
        }

        /// <summary>
        /// A zero becomes 1 so that GetDetailRateFactor does not divide by zero; only a value
        /// different from the stored one is applied.
        /// </summary>
        private void SetDetailExchangeRate(decimal e)
        {
            if (e == 0 || e.Equals(DBNull.Value)) { e = 1; }
            if (detailExchangeRate != e)
            {
                detailExchangeRate = e;
            }
        }

        /// <summary>
        /// Worked numbers: rate 25000 with multiplyRate true gives factor 25000, so ORIGINAL_AMOUNT
        /// 10 converts to 250000. Rate 4 with multiplyRate false gives 0.25, so 10 converts to 2.5.
        /// </summary>
        private decimal GetDetailRateFactor()
        {
            if (!GetMultiplyRate()) { return 1 / GetDetailExchangeRate(); }
            return GetDetailExchangeRate();
        }

        /// <summary>
        /// Only the invoice code equal to StringDecryptor.Get(-1796211391) gets a function menu,
        /// with a single F6 item that runs ImportItems_Click. Any other code sets
        /// ToolStripFunctions to null.
        /// </summary>
        private void BuildToolStripFunctions()
        {
            ToolStripMenuItem lo_Menu = new ToolStripMenuItem();
            lo_Menu.AutoSize = true;

            if (this.InvoiceCode == StringDecryptor.Get(-1796211391))
            {
                lo_Menu.Text = EZInstance.GetTextString(503);
                lo_Menu.ShortcutKeys = Keys.F6;
                lo_Menu.Click += ImportItems_Click;
                this.ToolStripFunctions = new ToolStripItem[] { lo_Menu };
            }
            else this.ToolStripFunctions = null;
        }

        /// <summary>
        /// Appends a blank detail row after the current one, moves the grid to it and returns true;
        /// otherwise it returns false and adds nothing. It refuses when the grid has no bound
        /// current row, when the current row has zero in all four value columns tested, or, when
        /// pb_Copy is false, when the current row's OORDER is below the highest live OORDER.
        /// pb_Copy changes only the numbering: it opens a gap after the current row instead of
        /// requiring the last row.
        /// </summary>
        private bool AddNewDetailRow(bool pb_Copy)
        {
            if (this.DetailGridBrowser.CurrentRow == null || this.DetailGridBrowser.CurrentRow.DataBoundItem == null) return false;   //Con dòng trống

            DataRow lo_CurrentRow = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            //Dòng hiện tại đang trống -> Không xử lý
            if ((decimal)lo_CurrentRow["QUANTITY"] == 0 && (decimal)lo_CurrentRow["QUANTITY2"] == 0 &&
                (decimal)lo_CurrentRow["ORIGINAL_AMOUNT"] == 0 && (decimal)lo_CurrentRow[StringDecryptor.Get(-1796316391)] == 0) return false;

            //Xử lý để STT tăng liên tục
            int li;
            if (pb_Copy)
            {
                // Copy mode example: live OORDER values 1, 2, 3 with the current row at 2 become
                // 1, 2, 4, and the new row takes 3.
                li = (int)lo_CurrentRow["OORDER"];

                //Tăng các dòng dứoi dòng hiện tại lên 1
                foreach (DataRow ar_Detail in this.LocalDetailTable.Rows)
                {
                    // Deleted rows are skipped because reading a field of a row in the Deleted
                    // state throws.
                    if (ar_Detail.RowState != DataRowState.Deleted && (int)ar_Detail["OORDER"] > li)
                    {
                        ar_Detail["OORDER"] = (int)ar_Detail["OORDER"] + 1;
                    }
                }
            }
            else
            {
                //Tìm STT cao nhất
                li = 0;
                foreach (DataRow ar_Detail in this.LocalDetailTable.Rows)
                {
                    // Finds the highest OORDER among live rows. With 1, 2, 5 this gives 5, and
                    // only the row numbered 5 may append.
                    if (ar_Detail.RowState != DataRowState.Deleted && (int)ar_Detail["OORDER"] > li)
                    {
                        li = (int)ar_Detail["OORDER"];
                    }
                }

                //Dòng hiện tại không phải là dòg STT cao nhất -> Không xử lý
                if ((int)lo_CurrentRow["OORDER"] < li) return false;
            }

            // A non-empty header department overrides the current row's department; otherwise the
            // new row inherits the current row's code. The contract follows the same rule, and the
            // warehouse is always inherited.
            object lo_We = string.IsNullOrEmpty(txtDepartment.Text) ? lo_CurrentRow["DEPARTMENT_CODE"] : txtDepartment.Value;
            object lo_Con = string.IsNullOrEmpty(txtContract.Text) ? lo_CurrentRow["CONTRACT_CODE"] : txtContract.Value;
            object lo_Why = lo_CurrentRow["WAREHOUSE_CODE"];

            // Commits the grid's pending cell edit before the table gains a row and the binding
            // position changes.
            DetailGridBrowser.EndEdit();

            //Them dong moi vao
            DataRow lo_NewRow = NewDetailRow();
            // The new row's OORDER is li plus one, e.g. 6 after a highest OORDER of 5.
            int li2 = li + 1;
            lo_NewRow["OORDER"] = li2;
            lo_NewRow["INVOICE_TYPE"] = StringDecryptor.Get(-1796284839);
            lo_NewRow[StringDecryptor.Get(-1796290592)] = txtCurrency.Value;
            lo_NewRow[StringDecryptor.Get(-1796290667)] = txtExchange_Rate.Value;
            // Rounded to 9 decimals away from zero, the same rounding that OnSave and the import
            // apply to this column.
            lo_NewRow[StringDecryptor.Get(-1796331105)] = decimal.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
            // The unit conversion factor starts at 1, so QUANTITY and QUANTITY2 agree until
            // ApplyItemUnitConversion changes it.
            lo_NewRow[StringDecryptor.Get(-1796331186)] = 1;
            lo_NewRow["DEPARTMENT_CODE"] = lo_We;
            lo_NewRow["CONTRACT_CODE"] = lo_Con;
            lo_NewRow["WAREHOUSE_CODE"] = lo_Why;
            lo_NewRow["QUANTITY"] = 0;
            lo_NewRow["SALE_PRICE2"] = 0;
            lo_NewRow[StringDecryptor.Get(-1796330046)] = 0;
            lo_NewRow["QUANTITY2"] = 0;
            lo_NewRow[StringDecryptor.Get(-1796331197)] = 0;
            lo_NewRow[StringDecryptor.Get(-1796331148)] = 0;
            lo_NewRow["ORIGINAL_AMOUNT"] = 0;
            lo_NewRow[StringDecryptor.Get(-1796316391)] = 0;
            // New rows take the header descriptions, so the description Validated handlers will
            // later update them along with other rows holding the same text.
            lo_NewRow["TRAN_DESC_1"] = txtDien_Giai.Value;
            lo_NewRow["TRAN_DESC_2"] = txtDien_Giai_2.Value;
            lo_NewRow["PERCENT_QUALITY"] = 0;
            lo_NewRow["PERCENT_WATERING"] = 0;
            lo_NewRow["PERCENT_QUANTITY"] = 0;
            LocalDetailTable.Rows.Add(lo_NewRow);
            // Finds the new row by its OORDER in the binding view and makes it current, so the
            // grid moves onto it wherever it sorts.
            BindingSource lo_View = this.DetailGridBrowser.DataSource as BindingSource;
            lo_View.Position = lo_View.Find(DetailOrderString, li2);
            return true;
        }

        /// <summary>
        /// Sums only live detail rows whose ACCOUNT_DUE is non-empty, so a row without an account
        /// contributes nothing. Example: two such rows with ORIGINAL_AMOUNT 10 and 5, plus a row
        /// with empty ACCOUNT_DUE and 7, give TRAN_TOTAL 15. ld_Ngu feeds TRAN_TOTAL and
        /// txtNguyen_Te; ld_Ton feeds the master column named by StringDecryptor.Get(-1796329817)
        /// and txtTong.
        /// </summary>
        private bool CalculateTotals()
        {
            decimal ld_Ton = 0;
            decimal ld_Ngu = 0;

            foreach (DataRow lr_Detail in this.LocalDetailTable.Rows)
            {
                if (lr_Detail.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(lr_Detail["ACCOUNT_DUE"].ToString()))
                {
                    ld_Ton += (decimal)lr_Detail[StringDecryptor.Get(-1796316391)];
                    ld_Ngu += (decimal)lr_Detail["ORIGINAL_AMOUNT"];
                }
            }

            LocalMasterRow["TRAN_TOTAL"] = ld_Ngu;
            LocalMasterRow[StringDecryptor.Get(-1796329817)] = ld_Ton;

            txtNguyen_Te.Value = ld_Ngu;
            txtTong.Value = ld_Ton;

            // Callers such as OnSave and grdDetail_CellBottomLeftLeaved branch on this result.
            return true;
        }

        /// <summary>
        /// Requires a bound current row in grdDetail; the cast fails otherwise.
        /// </summary>
        private void RecalculateCurrentRow(int pi_Calculation)
        {
            DataRow lr_Detail = ((DataRowView)this.grdDetail.CurrentRow.DataBoundItem).Row;
            RecalculateRow(lr_Detail, pi_Calculation);
        }

        /// <summary>
        /// Brings a row's derived values in line after one input changed: mode 1 after a quantity
        /// edit, 2 after a price edit and 3 after an amount edit, matching DetailGrid_CellEndEdit.
        /// ld_Qty reads QUANTITY2 when EZInstance.DoubleQuantityColumns is set and QUANTITY
        /// otherwise. Amounts round to FCAmountDecimals and LCAmountDecimals and prices to
        /// FCPriceDecimals and LCPriceDecimals, all away from zero. Each converted value is the
        /// foreign value times GetDetailRateFactor. Any other mode only ends the row edit.
        /// </summary>
        private void RecalculateRow(DataRow pr_Detail, int pi_Calculation)
        {
            decimal ld_Qty = !EZInstance.DoubleQuantityColumns ? (decimal)pr_Detail["QUANTITY"] : (decimal)pr_Detail["QUANTITY2"];

            // Mode 1 does nothing when the entered quantity is zero.
            if (pi_Calculation == 1 && ld_Qty != 0)
            {
                if (!EZInstance.DoubleQuantityColumns)
                {
                    // The conversion column multiplies when positive and divides by its absolute
                    // value when negative: QUANTITY 3 with factor 12 gives QUANTITY2 36, and with
                    // factor -12 gives 0.25.
                    pr_Detail["QUANTITY2"] = decimal.Round((decimal)pr_Detail[StringDecryptor.Get(-1796331186)] > 0 ? ld_Qty * (decimal)pr_Detail[StringDecryptor.Get(-1796331186)] : ld_Qty / Math.Abs((decimal)pr_Detail[StringDecryptor.Get(-1796331186)]), QuantityDecimals, MidpointRounding.AwayFromZero);
                }
                else if (!string.IsNullOrEmpty(pr_Detail["ITEMUNIT_2"].ToString()))
                {
                    // In two-column mode the inverse runs, and only for rows whose ITEMUNIT_2 is
                    // set: QUANTITY2 36 with factor 12 gives QUANTITY 3.
                    pr_Detail["QUANTITY"] = decimal.Round((decimal)pr_Detail[StringDecryptor.Get(-1796331186)] > 0 ? ld_Qty / (decimal)pr_Detail[StringDecryptor.Get(-1796331186)] : ld_Qty * Math.Abs((decimal)pr_Detail[StringDecryptor.Get(-1796331186)]), QuantityDecimals, MidpointRounding.AwayFromZero);
                }

                // Example: quantity 3 and SALE_PRICE2 10.5 give ORIGINAL_AMOUNT 31.5.
                pr_Detail["ORIGINAL_AMOUNT"] = decimal.Round(ld_Qty * (decimal)pr_Detail["SALE_PRICE2"], FCAmountDecimals, MidpointRounding.AwayFromZero);
                pr_Detail[StringDecryptor.Get(-1796316391)] = decimal.Round((decimal)pr_Detail["ORIGINAL_AMOUNT"] * GetDetailRateFactor(), LCAmountDecimals, MidpointRounding.AwayFromZero);
                // This per-unit price divides by QUANTITY2, the second-unit quantity, not by
                // ld_Qty.
                pr_Detail[StringDecryptor.Get(-1796331197)] = decimal.Round((decimal)pr_Detail["ORIGINAL_AMOUNT"] / (decimal)pr_Detail["QUANTITY2"], FCPriceDecimals, MidpointRounding.AwayFromZero);
                pr_Detail[StringDecryptor.Get(-1796331148)] = decimal.Round((decimal)pr_Detail[StringDecryptor.Get(-1796331197)] * GetDetailRateFactor(), LCPriceDecimals, MidpointRounding.AwayFromZero);
            }
            else if (pi_Calculation == 2)
            {
                // A price edit first converts the price itself, then rebuilds the amount from
                // quantity times price.
                pr_Detail[StringDecryptor.Get(-1796330046)] = decimal.Round((decimal)pr_Detail["SALE_PRICE2"] * GetDetailRateFactor(), LCPriceDecimals, MidpointRounding.AwayFromZero);
                pr_Detail["ORIGINAL_AMOUNT"] = decimal.Round(ld_Qty * (decimal)pr_Detail["SALE_PRICE2"], FCAmountDecimals, MidpointRounding.AwayFromZero);
                pr_Detail[StringDecryptor.Get(-1796316391)] = decimal.Round((decimal)pr_Detail["ORIGINAL_AMOUNT"] * GetDetailRateFactor(), LCAmountDecimals, MidpointRounding.AwayFromZero);
                // Here a zero QUANTITY2 gives a per-unit price of 0 instead of dividing.
                pr_Detail[StringDecryptor.Get(-1796331197)] = (decimal)pr_Detail["QUANTITY2"] != 0 ? decimal.Round((decimal)pr_Detail["ORIGINAL_AMOUNT"] / (decimal)pr_Detail["QUANTITY2"], FCPriceDecimals, MidpointRounding.AwayFromZero) : 0;
                pr_Detail[StringDecryptor.Get(-1796331148)] = decimal.Round((decimal)pr_Detail[StringDecryptor.Get(-1796331197)] * GetDetailRateFactor(), LCPriceDecimals, MidpointRounding.AwayFromZero);
            }
            else if (pi_Calculation == 3)
            {
                // Mode 3 keeps a non-zero typed ORIGINAL_AMOUNT. With no quantity, only the
                // converted amount changes. A zero amount is rebuilt from quantity and price. A
                // zero price is derived from amount divided by quantity. Otherwise the tolerance
                // test below decides.
                if (ld_Qty == 0)
                {
                    pr_Detail[StringDecryptor.Get(-1796316391)] = decimal.Round((decimal)pr_Detail["ORIGINAL_AMOUNT"] * GetDetailRateFactor(), LCAmountDecimals, MidpointRounding.AwayFromZero);
                }
                else if ((decimal)pr_Detail["ORIGINAL_AMOUNT"] == 0)
                {
                    pr_Detail["ORIGINAL_AMOUNT"] = decimal.Round(ld_Qty * (decimal)pr_Detail["SALE_PRICE2"], FCAmountDecimals, MidpointRounding.AwayFromZero);
                    pr_Detail[StringDecryptor.Get(-1796316391)] = decimal.Round((decimal)pr_Detail["ORIGINAL_AMOUNT"] * GetDetailRateFactor(), LCAmountDecimals, MidpointRounding.AwayFromZero);
                    pr_Detail[StringDecryptor.Get(-1796331197)] = decimal.Round((decimal)pr_Detail["ORIGINAL_AMOUNT"] / (decimal)pr_Detail["QUANTITY2"], FCPriceDecimals, MidpointRounding.AwayFromZero);
                    pr_Detail[StringDecryptor.Get(-1796331148)] = decimal.Round((decimal)pr_Detail[StringDecryptor.Get(-1796331197)] * GetDetailRateFactor(), LCPriceDecimals, MidpointRounding.AwayFromZero);
                }
                else if ((decimal)pr_Detail["SALE_PRICE2"] == 0)
                {
                    pr_Detail[StringDecryptor.Get(-1796316391)] = decimal.Round((decimal)pr_Detail["ORIGINAL_AMOUNT"] * GetDetailRateFactor(), LCAmountDecimals, MidpointRounding.AwayFromZero);
                    // Example: amount 31.5 over quantity 3 gives SALE_PRICE2 10.5.
                    pr_Detail["SALE_PRICE2"] = decimal.Round((decimal)pr_Detail["ORIGINAL_AMOUNT"] / ld_Qty, FCPriceDecimals, MidpointRounding.AwayFromZero);
                    pr_Detail[StringDecryptor.Get(-1796330046)] = decimal.Round((decimal)pr_Detail["SALE_PRICE2"] * GetDetailRateFactor(), LCPriceDecimals, MidpointRounding.AwayFromZero);
                    pr_Detail[StringDecryptor.Get(-1796331197)] = decimal.Round((decimal)pr_Detail["ORIGINAL_AMOUNT"] / (decimal)pr_Detail["QUANTITY2"], FCPriceDecimals, MidpointRounding.AwayFromZero);
                    pr_Detail[StringDecryptor.Get(-1796331148)] = decimal.Round((decimal)pr_Detail[StringDecryptor.Get(-1796331197)] * GetDetailRateFactor(), LCPriceDecimals, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // ld_Ngu is the amount that quantity and price imply, used only as the
                    // reference for the tolerance test.
                    decimal ld_Ngu = decimal.Round(ld_Qty * (decimal)pr_Detail["SALE_PRICE2"], FCAmountDecimals, MidpointRounding.AwayFromZero);

                    // Outside plus or minus DiffAmountRange, the price is re-derived from the
                    // typed amount; inside it, the price stays. With quantity 3, price 10 and a
                    // range of 1, an amount of 30.5 keeps price 10, while 33 rewrites the price to
                    // 11.
                    if ((decimal)pr_Detail["ORIGINAL_AMOUNT"] < ld_Ngu - DiffAmountRange || (decimal)pr_Detail["ORIGINAL_AMOUNT"] > ld_Ngu + DiffAmountRange)
                    {
                        pr_Detail[StringDecryptor.Get(-1796316391)] = decimal.Round((decimal)pr_Detail["ORIGINAL_AMOUNT"] * GetDetailRateFactor(), LCAmountDecimals, MidpointRounding.AwayFromZero);
                        pr_Detail["SALE_PRICE2"] = decimal.Round((decimal)pr_Detail["ORIGINAL_AMOUNT"] / ld_Qty, FCPriceDecimals, MidpointRounding.AwayFromZero);
                        pr_Detail[StringDecryptor.Get(-1796330046)] = decimal.Round((decimal)pr_Detail["SALE_PRICE2"] * GetDetailRateFactor(), LCPriceDecimals, MidpointRounding.AwayFromZero);
                        pr_Detail[StringDecryptor.Get(-1796331197)] = decimal.Round((decimal)pr_Detail["ORIGINAL_AMOUNT"] / (decimal)pr_Detail["QUANTITY2"], FCPriceDecimals, MidpointRounding.AwayFromZero);
                        pr_Detail[StringDecryptor.Get(-1796331148)] = decimal.Round((decimal)pr_Detail[StringDecryptor.Get(-1796331197)] * GetDetailRateFactor(), LCPriceDecimals, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        pr_Detail[StringDecryptor.Get(-1796316391)] = decimal.Round((decimal)pr_Detail["ORIGINAL_AMOUNT"] * GetDetailRateFactor(), LCAmountDecimals, MidpointRounding.AwayFromZero);
                        pr_Detail[StringDecryptor.Get(-1796331197)] = decimal.Round((decimal)pr_Detail["ORIGINAL_AMOUNT"] / (decimal)pr_Detail["QUANTITY2"], FCPriceDecimals, MidpointRounding.AwayFromZero);
                        pr_Detail[StringDecryptor.Get(-1796331148)] = decimal.Round((decimal)pr_Detail[StringDecryptor.Get(-1796331197)] * GetDetailRateFactor(), LCPriceDecimals, MidpointRounding.AwayFromZero);
                    }
                }
            }
            // Ends the row edit after all assignments in every mode, including modes that changed
            // nothing.
            pr_Detail.EndEdit();
        }

        /// <summary>
        /// Prepares the unit cell on entry. It is read-only in two-column mode and when the item is
        /// not found or has no ITEMUNIT_2. Otherwise its options become the item's non-empty units
        /// joined with underscores: ITEMUNIT "KG", ITEMUNIT_2 "BAO" and empty others give "KG_BAO".
        /// </summary>
        private void SetItemUnitMask()
        {
            if (EZInstance.DoubleQuantityColumns)
            {
                DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }

            DataRow lr_Detail = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            // Looks up the item row in INVENTORY_ITEM by the detail row's ITEMCODE; a null result
            // is handled below.
            DataRow pr_Item = NorvaVel.NorvaVel.SelectDataRow(false, "INVENTORY_ITEM", "ITEMCODE", lr_Detail["ITEMCODE"].ToString(), null);
            if (pr_Item == null || string.IsNullOrEmpty(pr_Item["ITEMUNIT_2"].ToString())) { DetailGridBrowser.CurrentCell.ReadOnly = true; return; }

            string ls_Item = (string.IsNullOrEmpty(pr_Item["ITEMUNIT"].ToString()) ? string.Empty : pr_Item["ITEMUNIT"].ToString()) +
                (string.IsNullOrEmpty(pr_Item["ITEMUNIT_2"].ToString()) ? string.Empty : "_" + pr_Item["ITEMUNIT_2"].ToString()) +
                (string.IsNullOrEmpty(pr_Item["ITEMUNIT_3"].ToString()) ? string.Empty : "_" + pr_Item["ITEMUNIT_3"].ToString()) +
                (string.IsNullOrEmpty(pr_Item["ITEMUNIT_4"].ToString()) ? string.Empty : "_" + pr_Item["ITEMUNIT_4"].ToString()) +
                (string.IsNullOrEmpty(pr_Item["ITEMUNIT_5"].ToString()) ? string.Empty : "_" + pr_Item["ITEMUNIT_5"].ToString());

            ((OptionCell)DetailGridBrowser.CurrentCell).InputMask = ls_Item;
            DetailGridBrowser.CurrentCell.ReadOnly = false;
        }

        /// <summary>
        /// Runs after the item code changes. It copies the item's INSURANCE_FEE into the row only
        /// when insurance is allowed and the fee is non-zero, so a zero or DBNull fee leaves the
        /// row's previous value. It then hands over to ApplyItemUnitConversion, which repeats the
        /// lookup and recalculates the row and totals. An item that is not found stops here, before
        /// the unit conversion.
        /// </summary>
        private void ApplyItemInsurance()
        {
            DataRow lr_Detail = ((DataRowView)this.grdDetail.CurrentRow.DataBoundItem).Row;
            DataRow pr_Item = NorvaVel.NorvaVel.SelectDataRow(false, "INVENTORY_ITEM", "ITEMCODE", lr_Detail["ITEMCODE"].ToString(), null);
            if (pr_Item == null) return;

            decimal ld_Ins = pr_Item["INSURANCE_FEE"] == DBNull.Value ? 0 : (decimal)pr_Item["INSURANCE_FEE"];
            if (EZInvoiceParameters.AllowInsurance && ld_Ins != 0)
            {
                lr_Detail["INSURANCE_FEE"] = ld_Ins;
            }

            ApplyItemUnitConversion();
        }

        /// <summary>
        /// Sets the conversion column from the item record and derives one quantity from the other.
        /// In two-column mode, for items with ITEMUNIT_2, it takes QUY_DOI_2 and computes QUANTITY
        /// from QUANTITY2; for example, QUANTITY2 24 with QUY_DOI_2 12 gives QUANTITY 2. In single
        /// mode the factor depends on which item unit equals the row's ITEMUNIT, and QUANTITY2 then
        /// follows from QUANTITY. The row is then recalculated in price mode and the totals
        /// refreshed.
        /// </summary>
        private void ApplyItemUnitConversion()
        {
            DataRow lr_Detail = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow pr_Item = NorvaVel.NorvaVel.SelectDataRow(false, "INVENTORY_ITEM", "ITEMCODE", lr_Detail["ITEMCODE"].ToString(), null);
            if (pr_Item == null) return;

            if (EZInstance.DoubleQuantityColumns)
            {
                if (!string.IsNullOrEmpty(pr_Item["ITEMUNIT_2"].ToString()))
                {
                    lr_Detail[StringDecryptor.Get(-1796331186)] = pr_Item["QUY_DOI_2"];
                    lr_Detail["QUANTITY"] = decimal.Round((decimal)lr_Detail[StringDecryptor.Get(-1796331186)] > 0 ? (decimal)lr_Detail["QUANTITY2"] / (decimal)lr_Detail[StringDecryptor.Get(-1796331186)] : (decimal)lr_Detail["QUANTITY2"] * Math.Abs((decimal)lr_Detail[StringDecryptor.Get(-1796331186)]), QuantityDecimals, MidpointRounding.AwayFromZero);
                }
            }
            else
            {
                // Matching order is ITEMUNIT (factor 1), then ITEMUNIT_2 to ITEMUNIT_4 with
                // QUY_DOI_2 to QUY_DOI_4. A unit matching none of them keeps the row's current
                // factor.
                if (lr_Detail["ITEMUNIT"].Equals(pr_Item["ITEMUNIT"])) { lr_Detail[StringDecryptor.Get(-1796331186)] = 1; }
                else if (lr_Detail["ITEMUNIT"].Equals(pr_Item["ITEMUNIT_2"])) { lr_Detail[StringDecryptor.Get(-1796331186)] = pr_Item["QUY_DOI_2"]; }
                else if (lr_Detail["ITEMUNIT"].Equals(pr_Item["ITEMUNIT_3"])) { lr_Detail[StringDecryptor.Get(-1796331186)] = pr_Item["QUY_DOI_3"]; }
                else if (lr_Detail["ITEMUNIT"].Equals(pr_Item["ITEMUNIT_4"])) { lr_Detail[StringDecryptor.Get(-1796331186)] = pr_Item["QUY_DOI_4"]; }

                // Example: QUANTITY 2 with factor 12 gives QUANTITY2 24; with factor -12 it gives
                // 2 divided by 12, rounded to QuantityDecimals.
                lr_Detail["QUANTITY2"] = decimal.Round((decimal)lr_Detail[StringDecryptor.Get(-1796331186)] > 0 ? (decimal)lr_Detail["QUANTITY"] * (decimal)lr_Detail[StringDecryptor.Get(-1796331186)] : (decimal)lr_Detail["QUANTITY"] / Math.Abs((decimal)lr_Detail[StringDecryptor.Get(-1796331186)]), QuantityDecimals, MidpointRounding.AwayFromZero);
            }

            lr_Detail.EndEdit();
            // Price mode rebuilds the amount and prices from the new quantity and the existing
            // SALE_PRICE2.
            RecalculateRow(lr_Detail, 2);
            CalculateTotals();
        }

        /// <summary>
        /// Adapts the form to the invoice parameters. DetailGridBrowser must be assigned first
        /// because every other member uses it. Hidden header rows free vertical space li, which
        /// shifts the lower controls up and grows the grid. Grid columns are hidden by their
        /// position in the Columns.AddRange list of InitializeComponent, so reordering that list
        /// changes which columns these lines affect. base.ApplyLayout runs last.
        /// </summary>
        internal override void ApplyLayout()
        {
            this.DetailGridBrowser = grdDetail;

            int li = 0;
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                // With the positions 106, 138 and 170 set in InitializeComponent, hiding both
                // department and contract gives li = 32 + 32 = 64.
                li += txtContract.Top - txtDepartment.Top;
                lblDepartment.Visible = false;
                txtDepartment.Visible = false;
                lblDepartment_Name.Visible = false;
            }

            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                li += txtEmployee_ID.Top - txtContract.Top;
                lblContract.Visible = false;
                txtContract.Visible = false;
                lblContract_Name.Visible = false;
            }

            if (li != 0)
            {
                // The contract row moves up only if it is still shown; a hidden one keeps its
                // place.
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    lblContract.Top = lblContract.Top - li;
                    txtContract.Top = txtContract.Top - li;
                    lblContract_Name.Top = lblContract_Name.Top - li;
                }

                lblEmployee_ID.Top = lblEmployee_ID.Top - li;
                txtEmployee_ID.Top = txtEmployee_ID.Top - li;
                lblKho.Top = lblKho.Top - li;
                lblDien_Giai_1.Top = lblDien_Giai_1.Top - li;
                txtDien_Giai_1.Top = txtDien_Giai_1.Top - li;
                lblDien_Giai_3.Top = lblDien_Giai_3.Top - li;
                txtDien_Giai_3.Top = txtDien_Giai_3.Top - li;
                lblDien_Giai.Top = lblDien_Giai.Top - li;
                txtDien_Giai.Top = txtDien_Giai.Top - li;
                lblDien_Giai_2.Top = lblDien_Giai_2.Top - li;
                txtDien_Giai_2.Top = txtDien_Giai_2.Top - li;

                // Moving the top up by li and adding li to the height keeps the grid's bottom edge
                // fixed.
                this.DetailGridBrowser.Top = grdDetail.Top - li;
                this.DetailGridBrowser.Height = grdDetail.Height + li;
            }

            if (!EZInvoiceParameters.BilingualUsed)
            {
                lblDien_Giai_2.Visible = false;
                txtDien_Giai_2.Visible = false;
                // Widens the first description to the second one's right edge: 594 + 400 - 99 =
                // 895 with the initial positions.
                txtDien_Giai.Width = txtDien_Giai_2.Left + txtDien_Giai_2.Width - txtDien_Giai.Left;
                txtDien_Giai.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.DetailGridBrowser.Columns[18].Visible = false;
            }

            // Setting 2 shows per-row department and contract columns; setting 1 uses the header
            // fields instead.
            if (EZInvoiceParameters.AllowDepartmentControl != 2) { this.DetailGridBrowser.Columns[2].Visible = false; }
            if (EZInvoiceParameters.AllowContractControl != 2) { this.DetailGridBrowser.Columns[3].Visible = false; }
            if (!EZInvoiceParameters.AllowInsurance) { this.DetailGridBrowser.Columns[7].Visible = false; }
            if (!EZInstance.LotNumberCtrl) { this.DetailGridBrowser.Columns[9].Visible = false; }
            if (!EZInstance.DeadLineCtrl) { this.DetailGridBrowser.Columns[10].Visible = false; }
            if (!EZInstance.QualityCtrl) { this.DetailGridBrowser.Columns[11].Visible = false; }
            if (!EZInstance.DampCtrl) { this.DetailGridBrowser.Columns[12].Visible = false; }
            if (!EZInstance.AlcoholCtrl) { this.DetailGridBrowser.Columns[13].Visible = false; }

            // In two-column mode, column 14 edits QUANTITY2 and column 15 is shown. In single
            // mode, column 14 edits QUANTITY and column 15 is hidden.
            this.DetailGridBrowser.Columns[14].DataPropertyName = EZInstance.DoubleQuantityColumns ? "QUANTITY2" : "QUANTITY";
            this.DetailGridBrowser.Columns[15].Visible = EZInstance.DoubleQuantityColumns;

            // For the transaction type equal to StringDecryptor.Get(-1796292400), the item and
            // quantity columns are hidden and the description columns stay. For any other type,
            // the description columns are hidden.
            if (EZInvoiceParameters.TransactionType == StringDecryptor.Get(-1796292400))
            {
                this.DetailGridBrowser.Columns[4].Visible = false;   //ITEMCODE
                this.DetailGridBrowser.Columns[5].Visible = false;   //ITEMNAME
                this.DetailGridBrowser.Columns[6].Visible = false;   //ITEMUNIT
                this.DetailGridBrowser.Columns[7].Visible = false;   //INSURANCE_FEE

                this.DetailGridBrowser.Columns[8].Visible = false;   //WAREHOUSE_CODE
                this.DetailGridBrowser.Columns[9].Visible = false;   //INPUT_LOCATION
                this.DetailGridBrowser.Columns[10].Visible = false;  //DUE_DAY
                this.DetailGridBrowser.Columns[11].Visible = false;  //PERCENT_QUALITY
                this.DetailGridBrowser.Columns[12].Visible = false;  //PERCENT_WATERING
                this.DetailGridBrowser.Columns[13].Visible = false;  //PERCENT_QUANTITY
                this.DetailGridBrowser.Columns[14].Visible = false;  //QUANTITY
                this.DetailGridBrowser.Columns[15].Visible = false;  //TOTAL_QUANTITY_2
                this.DetailGridBrowser.Columns[16].Visible = false;  //SALE_PRICE2
            }
            else
            {
                this.DetailGridBrowser.Columns[17].Visible = false; //DESCRIPTION2
                this.DetailGridBrowser.Columns[18].Visible = false; //DESCRIPTION3
            }

            // With no free fields, the totals row moves down by the gap down to txtMa_Loai1, and
            // the grid takes that space.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                li = txtMa_Loai1.Top - txtNguyen_Te.Top;
                lblTong_Cong.Top = lblTong_Cong.Top + li;
                txtNguyen_Te.Top = txtNguyen_Te.Top + li;
                txtTong.Top = txtTong.Top + li;
                this.DetailGridBrowser.Height = grdDetail.Height + li;
            }

            base.ApplyLayout();
        }

        /// <summary>
        /// Splits the width left after 203 pixels between the two description columns. Example at
        /// ClientSize width 1006: li is 803, txtDien_Giai_1 width 401, txtDien_Giai_3 left 99 + 401
        /// + 92 = 592 and width 402, and lblDien_Giai_3 left 592 - 80 - 6 = 506.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Resize can occur before InitializeComponent has created the controls, for example
            // while the base form is being built.
            if (txtDien_Giai_1 == null) return;

            int li = this.ClientSize.Width - 203;
            txtDien_Giai_1.Width = li / 2;
            txtDien_Giai_3.Left = txtDien_Giai_1.Left + txtDien_Giai_1.Width + 92;
            txtDien_Giai_3.Width = li - txtDien_Giai_1.Width;
            lblDien_Giai_3.Left = txtDien_Giai_3.Left - lblDien_Giai_3.Width - 6;

            // The bilingual pair is aligned only once parameters exist and bilingual text is on.
            // txtDien_Giai then takes the left column width and txtDien_Giai_2 the right column.
            if (EZInvoiceParameters == null || !EZInvoiceParameters.BilingualUsed) return;

            txtDien_Giai.Width = txtDien_Giai_1.Width;
            txtDien_Giai_2.Left = txtDien_Giai_3.Left;
            txtDien_Giai_2.Width = txtDien_Giai_3.Width;
            lblDien_Giai_2.Left = txtDien_Giai_2.Left - lblDien_Giai_2.Width - 6;
        }

        /// <summary>
        /// Replaces the master row and detail table with defaults for a new invoice. The previous
        /// document number is read before the master row is replaced, so Cong_So_Ct can derive the
        /// next number from it. The new invoice uses the default currency at rate 1, zero totals
        /// and one seeded detail row, which assumes NewDetailTable leaves at least one row.
        /// Department and contract follow their control setting: 1 copies the header value into the
        /// row, 0 clears it, 2 leaves the row as created, and any value other than 1 clears the
        /// header. base.InitializeNewInvoice runs last.
        /// </summary>
        internal override void InitializeNewInvoice()
        {
            object lo_SO_CT = LocalMasterRow[StringDecryptor.Get(-1796290841)];

            LocalMasterRow = NewMasterRow();
            LocalMasterRow[StringDecryptor.Get(-1796315663)] = EZInvoiceParameters.InvoiceType;
            LocalMasterRow[StringDecryptor.Get(-1796290841)] = dataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-1796290870)], lo_SO_CT);
            LocalMasterRow[StringDecryptor.Get(-1796290592)] = EZInstance.DefaultCurrency;
            LocalMasterRow[StringDecryptor.Get(-1796290667)] = 1;
            LocalMasterRow[StringDecryptor.Get(-1796331105)] = 1;
            LocalMasterRow["TRAN_TOTAL"] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796329817)] = 0;

            NewDetailTable();

            // Seeds row 0 with OORDER 1, the same row type AddNewDetailRow uses, factor 1, and
            // zero quantities, prices and amounts.
            LocalDetailTable.Rows[0]["OORDER"] = 1;
            LocalDetailTable.Rows[0]["INVOICE_TYPE"] = StringDecryptor.Get(-1796284839);
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796290592)] = EZInstance.DefaultCurrency;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796290667)] = 1;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331105)] = 1;
            LocalDetailTable.Rows[0]["ORIGINAL_AMOUNT"] = 0;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796316391)] = 0;
            LocalDetailTable.Rows[0]["TRAN_DESC_1"] = LocalMasterRow["TRAN_DESC_1"];
            LocalDetailTable.Rows[0]["TRAN_DESC_2"] = LocalMasterRow["TRAN_DESC_2"];
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331186)] = 1;
            LocalDetailTable.Rows[0]["QUANTITY"] = 0;
            LocalDetailTable.Rows[0]["SALE_PRICE2"] = 0;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796330046)] = 0;
            LocalDetailTable.Rows[0]["QUANTITY2"] = 0;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331197)] = 0;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331148)] = 0;

            LocalDetailTable.Rows[0]["PERCENT_QUALITY"] = 0;
            LocalDetailTable.Rows[0]["PERCENT_WATERING"] = 0;
            LocalDetailTable.Rows[0]["PERCENT_QUANTITY"] = 0;

            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                LocalMasterRow["DEPARTMENT_CODE"] = DBNull.Value;
                LocalMasterRow["DEPARTMENT_NAME"] = DBNull.Value;
            }

            if (EZInvoiceParameters.AllowDepartmentControl == 1)
            {
                LocalDetailTable.Rows[0]["DEPARTMENT_CODE"] = LocalMasterRow["DEPARTMENT_CODE"];
                LocalDetailTable.Rows[0]["DEPARTMENT_NAME"] = LocalMasterRow["DEPARTMENT_NAME"];
            }
            else if (EZInvoiceParameters.AllowDepartmentControl == 0)
            {
                LocalDetailTable.Rows[0]["DEPARTMENT_CODE"] = DBNull.Value;
                LocalDetailTable.Rows[0]["DEPARTMENT_NAME"] = DBNull.Value;
            }

            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                LocalMasterRow["CONTRACT_CODE"] = DBNull.Value;
                LocalMasterRow["CONTRACT_NAME"] = DBNull.Value;
            }

            if (EZInvoiceParameters.AllowContractControl == 1)
            {
                LocalDetailTable.Rows[0]["CONTRACT_CODE"] = LocalMasterRow["CONTRACT_CODE"];
                LocalDetailTable.Rows[0]["CONTRACT_NAME"] = LocalMasterRow["CONTRACT_NAME"];
            }
            else if (EZInvoiceParameters.AllowContractControl == 0)
            {
                LocalDetailTable.Rows[0]["CONTRACT_CODE"] = DBNull.Value;
                LocalDetailTable.Rows[0]["CONTRACT_NAME"] = DBNull.Value;
            }

            // Only the invoice code that also gets the import menu seeds a warehouse:
            // EZInstance.DefaultWarehouse when it is non-empty, otherwise the row's existing
            // value. Other codes clear it.
            if (InvoiceCode == StringDecryptor.Get(-1796211391))
            {
                LocalDetailTable.Rows[0]["WAREHOUSE_CODE"] = string.IsNullOrEmpty(EZInstance.DefaultWarehouse) ? LocalDetailTable.Rows[0]["WAREHOUSE_CODE"] : EZInstance.DefaultWarehouse;
            }
            else LocalDetailTable.Rows[0]["WAREHOUSE_CODE"] = DBNull.Value;

            base.InitializeNewInvoice();
        }

        /// <summary>
        /// Calls the base first, then replaces the document number with the next one derived from
        /// the current number and date, and shows it in txtSo_Ct.
        /// </summary>
        internal override void RefreshInvoiceNumber()
        {
            base.RefreshInvoiceNumber();

            object lo_SO_CT = LocalMasterRow[StringDecryptor.Get(-1796290841)];
            LocalMasterRow[StringDecryptor.Get(-1796290841)] = dataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-1796290870)], lo_SO_CT);
            txtSo_Ct.Value = LocalMasterRow[StringDecryptor.Get(-1796290841)];
        }

        /// <summary>
        /// Fills the header controls from LocalMasterRow after the base has loaded its own fields.
        /// TranCurrencyCode is taken from the currency box text. For a saved invoice, the book rate
        /// comes from the rate box, whose value must then be a decimal.
        /// </summary>
        internal override void LoadMasterValues()
        {
            base.LoadMasterValues();

            txtCurrency.Value = LocalMasterRow[StringDecryptor.Get(-1796290592)];
            txtExchange_Rate.Value = LocalMasterRow[StringDecryptor.Get(-1796290667)];
            txtDepartment.Value = LocalMasterRow["DEPARTMENT_CODE"];
            lblDepartment_Name.Value = LocalMasterRow["DEPARTMENT_NAME"];
            txtContract.Value = LocalMasterRow["CONTRACT_CODE"];
            lblContract_Name.Value = LocalMasterRow["CONTRACT_NAME"];
            txtEmployee_ID.Value = LocalMasterRow["EMPLOYEE_ID"];
            lblKho.Value = LocalMasterRow["WAREHOUSE_NAME"];
            txtDien_Giai_1.Value = LocalMasterRow["DESCRIPTION"];
            txtDien_Giai_3.Value = LocalMasterRow["DESCRIPTION_2"];
            txtDien_Giai.Value = LocalMasterRow["TRAN_DESC_1"];
            txtDien_Giai_2.Value = LocalMasterRow["TRAN_DESC_2"];
            txtNguyen_Te.Value = LocalMasterRow["TRAN_TOTAL"];
            txtTong.Value = LocalMasterRow[StringDecryptor.Get(-1796329817)];

            TranCurrencyCode = txtCurrency.Text;
            if (!this.CheckNewRow) { ExchangeRateOfBook = (decimal)txtExchange_Rate.Value; }
        }

        /// <summary>
        /// Sets the detail currency state from the current row before the base warning runs, so
        /// later conversions use that row's currency and rate.
        /// </summary>
        internal override void UpdateQtyWarning()
        {
            DataRow lr_Row = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            SetDetailCurrency(lr_Row[StringDecryptor.Get(-1796290592)]);
            base.UpdateQtyWarning();
        }

        /// <summary>
        /// Validates, then writes and saves the invoice; each failed check shows a message and
        /// returns false with nothing saved. The order is: date present, licence date, date after
        /// the opening date and after the ending date, warehouse on item rows, status of a saved
        /// invoice, totals, then document number uniqueness. base.OnSave runs only after
        /// dataAccess.Save succeeds.
        /// </summary>
        protected override bool OnSave()
        {
            if (txtNgay_Ct.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (!EZInstance.LicenceDateChecked(txtNgay_Ct.Value)) { return false; }

            // Dates before OpeningDateOfEnterprise, and dates on or before EndingDateOfEnterprise,
            // are refused. The second message shows the ending date plus one day, the first
            // accepted date; an ending date on the 31st shows the 1st of the next month.
            if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + "\n" + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            else if ((DateTime)txtNgay_Ct.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + "\n" + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // For the invoice code with the import menu, any live row with an item but no
            // warehouse stops the save.
            if (InvoiceCode == StringDecryptor.Get(-1796211391))
            {
                foreach (DataRow lr_Detail in this.LocalDetailTable.Rows)
                {
                    if (lr_Detail.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(lr_Detail["ITEMCODE"].ToString()) && string.IsNullOrEmpty(lr_Detail["WAREHOUSE_CODE"].ToString()))
                    {
                        MessageBox.Show(EZInstance.GetTextString(49), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
            }

            int li;
            if (!CheckNewRow)
            {
                // Status 9 or 7 always blocks. Status 6 or 5 blocks when either AllowPostInvoice
                // or AllowLockInvoice is false, since && binds tighter than ||. Status 8 opens
                // ShowInvoiceUsed instead of a message box. Other values continue.
                li = dataAccess.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, this.SavedMasterOrder);
                if (li == 9 || li == 7 || (!EZInvoiceParameters.AllowPostInvoice || !EZInvoiceParameters.AllowLockInvoice) && (li == 6 || li == 5))
                {
                    MessageBox.Show(EZInvoiceParameters.StatusMessage(li), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                else if (li == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(this.SavedMasterOrder, EZInvoiceParameters.StatusMessage(li));
                    return false;
                }
            }

            if (!CalculateTotals())
            {
                MessageBox.Show(EZInstance.GetTextString(55), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // NumberExistedType 0 asks first: Yes keeps the duplicate number, No asks again, and
            // Yes there replaces the number with the next one while No aborts. Type 1 asks once:
            // Yes replaces, No aborts. Any other type replaces the number without asking.
            if (dataAccess.NumberExisted(EZInstance.Subsidiary, this.CheckNewRow, this.SavedMasterOrder, this.InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value))
            {
                if (EZInvoiceParameters.NumberExistedType == 0)
                {
                    if (MessageBox.Show(EZInstance.GetTextString(31), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        if (MessageBox.Show(EZInstance.GetTextString(32), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            object lo_SO_CT1 = txtSo_Ct.Value;
                            txtSo_Ct.Value = dataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-1796290870)], lo_SO_CT1);
                        }
                        else return false;
                    }
                }
                else if (EZInvoiceParameters.NumberExistedType == 1)
                {
                    if (MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        object lo_SO_CT2 = txtSo_Ct.Value;
                        txtSo_Ct.Value = dataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-1796290870)], lo_SO_CT2);
                    }
                    else return false;
                }
                else
                {
                    object lo_SO_CT3 = txtSo_Ct.Value;
                    txtSo_Ct.Value = dataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-1796290870)], lo_SO_CT3);
                }
            }

            // Commits the grid's pending cell edit so LocalDetailTable holds it before Save.
            this.DetailGridBrowser.EndEdit();
            // The invoice date is written to two master columns. The number, currency and rates
            // are taken from the controls rather than from earlier master values.
            LocalMasterRow[StringDecryptor.Get(-1796284189)] = txtNgay_Ct.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290870)] = txtNgay_Ct.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290841)] = txtSo_Ct.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290592)] = txtCurrency.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290667)] = txtExchange_Rate.Value;
            // Rounded to 9 decimals away from zero, matching the detail rows.
            LocalMasterRow[StringDecryptor.Get(-1796331105)] = decimal.Round(this.ExchangeRate, 9, MidpointRounding.AwayFromZero);
            LocalMasterRow["DEPARTMENT_CODE"] = txtDepartment.Value;
            LocalMasterRow["DEPARTMENT_NAME"] = lblDepartment_Name.Value;
            LocalMasterRow["CONTRACT_CODE"] = txtContract.Value;
            LocalMasterRow["CONTRACT_NAME"] = lblContract_Name.Value;
            LocalMasterRow["EMPLOYEE_ID"] = txtEmployee_ID.Value;
            LocalMasterRow["WAREHOUSE_NAME"] = lblKho.Value;
            LocalMasterRow["DESCRIPTION"] = txtDien_Giai_1.Value;
            LocalMasterRow["DESCRIPTION_2"] = txtDien_Giai_3.Value;
            LocalMasterRow["TRAN_DESC_1"] = txtDien_Giai.Value;
            LocalMasterRow["TRAN_DESC_2"] = txtDien_Giai_2.Value;
            LocalMasterRow["TRAN_TOTAL"] = txtNguyen_Te.Value;
            LocalMasterRow[StringDecryptor.Get(-1796329817)] = txtTong.Value;
            LocalMasterRow[StringDecryptor.Get(-1796284275)] = txtMa_Loai1.Value;
            LocalMasterRow[StringDecryptor.Get(-1796284228)] = txtMa_Loai2.Value;
            LocalMasterRow[StringDecryptor.Get(-1796284241)] = txtMa_Loai3.Value;
            LocalMasterRow[StringDecryptor.Get(-1796284164)] = EZInstance.UserName;

            // Save receives the history setting, the new-row flag, subsidiary, user, the master
            // row and the whole detail table.
            if (dataAccess.Save(EZInvoiceParameters.InvoiceHistory, this.CheckNewRow, EZInstance.Subsidiary, EZInstance.UserName, LocalMasterRow, LocalDetailTable))
            {
                return base.OnSave();
            }

            MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        /// <summary>
        /// Does nothing during loading (no parameters or master row yet) or when the currency did
        /// not change. Otherwise it resets the detail rate state directly to the header's direction
        /// and book rate. It then moves every live row whose currency equaled the old header
        /// currency to the new one, with new rates and a mode 3 recalculation that keeps a non-zero
        /// ORIGINAL_AMOUNT. Rows already in another currency are untouched.
        /// </summary>
        void txtCurrency_Validated(object sender, EventArgs e)
        {
            if (EZInvoiceParameters == null || LocalMasterRow == null || !txtCurrency.ValueChanged) return;

            this.TranCurrencyCode = txtCurrency.Text;
            txtExchange_Rate.Value = this.ExchangeRateOfBook;

            //Apply to Detail
            this.detailCurrency = TranCurrencyCode;
            this.SetMultiplyRate(this.ExchangeType);
            this.SetDetailExchangeRate(this.ExchangeRateOfBook);
            foreach (DataRow lr_Detail in LocalDetailTable.Rows)
            {
                if (lr_Detail.RowState != DataRowState.Deleted)
                {
                    // The string comparison means a DBNull old value also matches rows holding an
                    // empty string, since DBNull prints as empty.
                    if (txtCurrency.OldValue.Equals(lr_Detail[StringDecryptor.Get(-1796290592)]) || txtCurrency.OldValue.ToString() == lr_Detail[StringDecryptor.Get(-1796290592)].ToString())
                    {
                        lr_Detail[StringDecryptor.Get(-1796290592)] = txtCurrency.Value;
                        lr_Detail[StringDecryptor.Get(-1796290667)] = this.ExchangeRateOfBook;
                        lr_Detail[StringDecryptor.Get(-1796331105)] = decimal.Round(this.ExchangeRate, 9, MidpointRounding.AwayFromZero);
                        RecalculateRow(lr_Detail, 3);
                    }
                }
            }
            CalculateTotals();
        }

        /// <summary>
        /// Applies a new book rate to every live row in the header currency, using mode 3
        /// recalculation, which keeps a non-zero ORIGINAL_AMOUNT and changes the converted values.
        /// Totals are refreshed afterwards. Rows in other currencies keep their own rates.
        /// </summary>
        void txtExchange_Rate_Validated(object sender, EventArgs e)
        {
            if (!txtExchange_Rate.ValueChanged) return;

            // The rate box must hold a decimal here; the cast fails for DBNull.
            this.ExchangeRateOfBook = (decimal)txtExchange_Rate.Value;

            //Apply to Detail
            this.detailCurrency = TranCurrencyCode;
            this.SetMultiplyRate(this.ExchangeType);
            this.SetDetailExchangeRate(this.ExchangeRateOfBook);
            foreach (DataRow lr_Detail in LocalDetailTable.Rows)
            {
                if (lr_Detail.RowState != DataRowState.Deleted)
                {
                    if (txtCurrency.Value.Equals(lr_Detail[StringDecryptor.Get(-1796290592)]) || txtCurrency.Value.ToString() == lr_Detail[StringDecryptor.Get(-1796290592)].ToString())
                    {
                        lr_Detail[StringDecryptor.Get(-1796290667)] = this.ExchangeRateOfBook;
                        lr_Detail[StringDecryptor.Get(-1796331105)] = decimal.Round(this.ExchangeRate, 9, MidpointRounding.AwayFromZero);
                        SetDetailExchangeRate(ExchangeRateOfBook);
                        RecalculateRow(lr_Detail, 3);
                    }
                }
            }
            CalculateTotals();
        }

        /// <summary>
        /// Rows that held the old header department get the new code and name; rows with their own
        /// different code keep it. Matching uses Equals or string form, as in the currency handler.
        /// </summary>
        void txtDepartment_Validated(object sender, EventArgs e)
        {
            if (!txtDepartment.ValueChanged) return;

            foreach (DataRow lr_Detail in LocalDetailTable.Rows)
            {
                if (lr_Detail.RowState != DataRowState.Deleted)
                {
                    if (txtDepartment.OldValue.Equals(lr_Detail["DEPARTMENT_CODE"]) || txtDepartment.OldValue.ToString() == lr_Detail["DEPARTMENT_CODE"].ToString())
                    {
                        lr_Detail["DEPARTMENT_CODE"] = txtDepartment.Value;
                        lr_Detail["DEPARTMENT_NAME"] = lblDepartment_Name.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same propagation rule to the contract code and name.
        /// </summary>
        void txtContract_Validated(object sender, EventArgs e)
        {
            if (!txtContract.ValueChanged) return;

            foreach (DataRow lr_Detail in LocalDetailTable.Rows)
            {
                if (lr_Detail.RowState != DataRowState.Deleted)
                {
                    if (txtContract.OldValue.Equals(lr_Detail["CONTRACT_CODE"]) || txtContract.OldValue.ToString() == lr_Detail["CONTRACT_CODE"].ToString())
                    {
                        lr_Detail["CONTRACT_CODE"] = txtContract.Value;
                        lr_Detail["CONTRACT_NAME"] = lblContract_Name.Value;
                    }
                }
            }
        }

        /// <summary>
        /// After the code changes, fills txtDien_Giai_1 from the lookup's WAREHOUSE_NAME field,
        /// falling back to lblKho's value when that field is DBNull, and fills txtDien_Giai_3 from
        /// the DESCRIPTION_2 field.
        /// </summary>
        void txtEmployee_ID_Validated(object sender, EventArgs e)
        {
            if (!txtEmployee_ID.ValueChanged) return;
            txtDien_Giai_1.Value = txtEmployee_ID.GetFieldData("WAREHOUSE_NAME").Equals(DBNull.Value) ? lblKho.Value : txtEmployee_ID.GetFieldData("WAREHOUSE_NAME");
            txtDien_Giai_3.Value = txtEmployee_ID.GetFieldData("DESCRIPTION_2");
        }

        /// <summary>
        /// Rows whose TRAN_DESC_1 still equals the old header text take the new text; rows edited
        /// separately keep theirs.
        /// </summary>
        void txtDien_Giai_Validated(object sender, EventArgs e)
        {
            if (!txtDien_Giai.ValueChanged) return;

            foreach (DataRow lr_Detail in LocalDetailTable.Rows)
            {
                if (lr_Detail.RowState != DataRowState.Deleted)
                {
                    if (txtDien_Giai.OldValue.Equals(lr_Detail["TRAN_DESC_1"]) || txtDien_Giai.OldValue.ToString() == lr_Detail["TRAN_DESC_1"].ToString())
                    {
                        lr_Detail["TRAN_DESC_1"] = txtDien_Giai.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same rule to TRAN_DESC_2.
        /// </summary>
        void txtDien_Giai_2_Validated(object sender, EventArgs e)
        {
            if (!txtDien_Giai_2.ValueChanged) return;

            foreach (DataRow lr_Detail in LocalDetailTable.Rows)
            {
                if (lr_Detail.RowState != DataRowState.Deleted)
                {
                    if (txtDien_Giai_2.OldValue.Equals(lr_Detail["TRAN_DESC_2"]) || txtDien_Giai_2.OldValue.ToString() == lr_Detail["TRAN_DESC_2"].ToString())
                    {
                        lr_Detail["TRAN_DESC_2"] = txtDien_Giai_2.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Imports rows chosen through FormCTNBXKDMFilter. After the dialog is accepted, it fetches
        /// a table by subsidiary, invoice date, warehouse, item, quantity and user, removes blank
        /// rows, and appends one detail row per fetched row, numbered after the highest item-row
        /// OORDER.
        /// </summary>
        void ImportItems_Click(object sender, EventArgs e)
        {
            FormCTNBXKDMFilter lf_XKDM = new FormCTNBXKDMFilter();
            lf_XKDM.ShowDialog();
            if (lf_XKDM.CheckAccepted)
            {
                DataTable lt_CTNBv2 = dataAccess.CTNXXKDMTable_Get(EZInstance.Subsidiary, txtNgay_Ct.Value, lf_XKDM.LocalWarehouse, lf_XKDM.LocalItemcode, lf_XKDM.LocalQuantity, EZInstance.UserName);
                int li_OW = 0;
                // Blank rows are held in lt_Delete and deleted only when a later item row is
                // reached, so blank rows after the last item row stay. The loop walks a copied
                // list because deleting an added row removes it from the table's row collection.
                List<DataRow> lt_Delete = new List<DataRow>();

                //DELETE
                foreach (DataRow lr_Detail in this.LocalDetailTable.Rows.Cast<DataRow>().ToList())
                {
                    if (lr_Detail.RowState != DataRowState.Deleted)
                    {
                        if (string.IsNullOrEmpty(lr_Detail["ITEMCODE"].ToString()))
                        {
                            lt_Delete.Add(lr_Detail);
                        }
                        else
                        {
                            // li_OW is the highest OORDER among item rows only.
                            if ((int)lr_Detail["OORDER"] > li_OW) { li_OW = (int)lr_Detail["OORDER"]; }

                            foreach (DataRow lr_Delete in lt_Delete)
                            {
                                lr_Delete.Delete();
                            }
                            lt_Delete.Clear();
                        }
                    }
                }

                for (int i = 0; i < lt_CTNBv2.Rows.Count; i++)
                {
                    DataRow lr_CTNBv2 = lt_CTNBv2.Rows[i];
                    DataRow lr_Row = this.LocalDetailTable.NewRow();
                    lr_Row["AUTOINC"] = lr_CTNBv2["AUTOINC"];
                    // Numbering example: a highest item OORDER of 3 and two fetched rows give
                    // OORDER 4 and 5.
                    lr_Row["OORDER"] = li_OW + i + 1;
                    // This row type differs from the one AddNewDetailRow and InitializeNewInvoice
                    // use. DetailGrid_CellEnter compares against this same value to set IsOutput
                    // and to lock columns 10 to 13.
                    lr_Row["INVOICE_TYPE"] = StringDecryptor.Get(-1796289685);
                    lr_Row["ACCOUNT_DUE"] = lf_XKDM.LocalAccount;
                    lr_Row["ITEMCODE"] = lr_CTNBv2["ITEMCODE"];
                    lr_Row["ITEMNAME"] = lr_CTNBv2["ITEMNAME"];
                    lr_Row["ITEMUNIT"] = lr_CTNBv2["ITEMUNIT"];
                    lr_Row[StringDecryptor.Get(-1796290592)] = txtCurrency.Value;
                    lr_Row[StringDecryptor.Get(-1796290667)] = txtExchange_Rate.Value;
                    lr_Row[StringDecryptor.Get(-1796331105)] = decimal.Round(this.ExchangeRate, 9, MidpointRounding.AwayFromZero);
                    lr_Row[StringDecryptor.Get(-1796331186)] = 1;
                    lr_Row["DEPARTMENT_CODE"] = txtDepartment.Value;
                    // The dialog's contract wins when it is non-empty; the header contract fills
                    // in otherwise.
                    lr_Row["CONTRACT_CODE"] = string.IsNullOrEmpty(lf_XKDM.LocalContract) ? txtContract.Value : lf_XKDM.LocalContract;
                    lr_Row["WAREHOUSE_CODE"] = lf_XKDM.LocalWarehouse;
                    // Both quantity columns take the fetched QUANTITY2, matching the conversion
                    // factor of 1 set above; price and amounts start at 0.
                    lr_Row["QUANTITY"] = lr_CTNBv2["QUANTITY2"];
                    lr_Row["SALE_PRICE2"] = 0;
                    lr_Row[StringDecryptor.Get(-1796330046)] = 0;
                    lr_Row["QUANTITY2"] = lr_CTNBv2["QUANTITY2"];
                    lr_Row[StringDecryptor.Get(-1796331197)] = 0;
                    lr_Row[StringDecryptor.Get(-1796331148)] = 0;
                    lr_Row["ORIGINAL_AMOUNT"] = 0;
                    lr_Row[StringDecryptor.Get(-1796316391)] = 0;
                    lr_Row["TRAN_DESC_1"] = txtDien_Giai.Value;
                    lr_Row["TRAN_DESC_2"] = txtDien_Giai_2.Value;
                    lr_Row["PERCENT_QUALITY"] = 0;
                    lr_Row["PERCENT_WATERING"] = 0;
                    lr_Row["PERCENT_QUANTITY"] = 0;
                    LocalDetailTable.Rows.Add(lr_Row);
                }

                // Imported rows carry ACCOUNT_DUE from the dialog, so they count in the totals
                // when that account is non-empty.
                this.CalculateTotals();
            }
        }

        /// <summary>
        /// Prepares a cell on entry by column index. Column 6 gets the item's unit options. Column
        /// 9 gets the lot lookup context: table, direction, posted flag, date, keys, warehouse,
        /// item and the detail table. Column 15 is zeroed and locked when the row lacks ITEMUNIT_2.
        /// Rows of the imported type also lock columns 10 to 13.
        /// </summary>
        private void DetailGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataRow lr_Detail = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            if (e.ColumnIndex == 6)
            {
                this.SetItemUnitMask();
            }
            if (e.ColumnIndex == 9)
            {
                ((SearchLotNumberCell)this.DetailGridBrowser.CurrentCell).TableName = "INVENTORY_LOCATION";
                ((SearchLotNumberCell)this.DetailGridBrowser.CurrentCell).IsOutput = lr_Detail["INVOICE_TYPE"].ToString() == StringDecryptor.Get(-1796289685);
                ((SearchLotNumberCell)this.DetailGridBrowser.CurrentCell).InvoicePosted = LocalMasterRow[StringDecryptor.Get(-1796284202)];
                ((SearchLotNumberCell)this.DetailGridBrowser.CurrentCell).InvoiceDate = (DateTime)txtNgay_Ct.Value;
                ((SearchLotNumberCell)this.DetailGridBrowser.CurrentCell).MasterKey = this.SavedMasterOrder;
                ((SearchLotNumberCell)this.DetailGridBrowser.CurrentCell).DetailKey = this.SavedDetailOrder;
                ((SearchLotNumberCell)this.DetailGridBrowser.CurrentCell).InventoryCode = lr_Detail["WAREHOUSE_CODE"];
                ((SearchLotNumberCell)this.DetailGridBrowser.CurrentCell).LocalItemCode = lr_Detail["ITEMCODE"];
                ((SearchLotNumberCell)this.DetailGridBrowser.CurrentCell).LocalDetailTable = LocalDetailTable;
            }
            else if (e.ColumnIndex == 15)
            {
                // Zeroing writes through the cell value to the bound column before the cell is
                // locked.
                if (string.IsNullOrEmpty(lr_Detail["ITEMUNIT_2"].ToString()))
                {
                    this.DetailGridBrowser.CurrentCell.Value = 0;
                    this.DetailGridBrowser.CurrentCell.ReadOnly = true;
                }
                else
                {
                    this.DetailGridBrowser.CurrentCell.ReadOnly = false;
                }
            }

            if (lr_Detail["INVOICE_TYPE"].ToString() == StringDecryptor.Get(-1796289685))
            {
                if (e.ColumnIndex == 10 || e.ColumnIndex == 11 || e.ColumnIndex == 12 || e.ColumnIndex == 13) { this.DetailGridBrowser.CurrentCell.ReadOnly = true; }
            }
        }

        /// <summary>
        /// Column 1 (account due) only retotals, since it decides which rows are counted. Columns 4
        /// and 6 go through the item helpers, which recalculate and retotal themselves when the
        /// item is found. Columns 14, 16 and 19 recalculate in modes 1, 2 and 3 and then retotal.
        /// Other columns need no work.
        /// </summary>
        private void DetailGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1) { CalculateTotals(); return; }

            else if (e.ColumnIndex == 4)                  //Hàng hóa
            {
                this.ApplyItemInsurance();
            }
            else if (e.ColumnIndex == 6)                  //DVT
            {
                this.ApplyItemUnitConversion();
            }
            else if (e.ColumnIndex == 14)                 //SOLUONG2
            {
                RecalculateCurrentRow(1);
                CalculateTotals();
            }
            else if (e.ColumnIndex == 16)                 //DONGIA2
            {
                RecalculateCurrentRow(2);
                CalculateTotals();
            }
            else if (e.ColumnIndex == 19)                 //THANHTIEN2
            {
                RecalculateCurrentRow(3);
                CalculateTotals();
            }
        }

        /// <summary>
        /// Decides what happens when the cursor leaves the last row's bottom-left cell. It moves on
        /// normally when the grid has one row, the current row has an account, or the active
        /// control holds text. Otherwise the blank last row is dropped: totals are recomputed,
        /// focus goes to txtMa_Loai1, and the grid is told to delete the current row.
        /// </summary>
        void grdDetail_CellBottomLeftLeaved(object sender, EventArgs e)
        {
            if (this.DetailGridBrowser.Rows.Count == 1 || !string.IsNullOrEmpty(((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row["ACCOUNT_DUE"].ToString()) || !string.IsNullOrEmpty(this.ActiveControl.Text))
            {
                ((GridDetail)this.DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
            }
            else
            {
                if (CalculateTotals()) { txtMa_Loai1.Focus(); ((GridDetail)this.DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow; }
            }
        }

        /// <summary>
        /// Leaving the right edge tries AddNewDetailRow(false). On success the grid moves to the
        /// first cell, which is on the new row because the binding position already moved;
        /// otherwise it goes to the first cell of the next row.
        /// </summary>
        void grdDetail_CellRightLeaved(object sender, EventArgs e)
        {
            if (AddNewDetailRow(false)) { ((GridDetail)this.DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCell; }
            else ((GridDetail)this.DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
        }
    }
}
