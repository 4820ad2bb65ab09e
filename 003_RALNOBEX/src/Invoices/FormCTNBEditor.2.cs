/*
 * Edits one invoice as a master row plus a grid of detail rows, keeping each line's foreign
 * amount, local amount, prices and quantities in step with an exchange rate, and keeping the
 * master totals equal to the sum of the lines. The constructors build the controls, translate the
 * grid headers and hook the grid's cell events; the constructor that takes a master order also
 * loads the stored rows and fills the header. Grid edits go through grdDetail_CellEndEdit to
 * ConvertChosenTable and UpdateMasterTable. Header Validated handlers push new values down to the
 * lines that still carried the old ones. OnSave runs a chain of checks, copies the header controls
 * into the master row and hands both tables to the data access object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// FormCTNBEditor.
    /// </summary>
    public class FormCTNBEditor : FormEditor
    {
        /// <summary>
        /// Data access object used throughout the form: it loads the master row and detail set,
        /// finds the next invoice number (Cong_So_Ct), reads invoice status, checks for duplicate
        /// numbers, fetches lines for the F6 import and saves.
        /// </summary>
        private CTNBDataAccess LocalInvoiceDataAccess = new CTNBDataAccess();
        /// <summary>
        /// Currency code of the detail row the rate state was last set for. It starts as
        /// DBNull.Value, so the first row entered with a real code passes the "same as before"
        /// check in SetCurrentExchangeRateColumnName.
        /// </summary>
        private object CurrentExchangeRateColumnName = DBNull.Value;
        /// <summary>
        /// When false, GetLocalExchangeRate returns the reciprocal of the stored rate instead of
        /// the rate itself, so the rate is applied by division rather than multiplication.
        /// </summary>
        private bool LocalExchangeTypeIsConverted = true;
        /// <summary>
        /// Rate used to turn foreign amounts and prices into local ones for the row being worked
        /// on. Written only through SetExchangeRate, which replaces 0 with 1.
        /// </summary>
        private decimal LocalExchangeRate;
        /// <summary>
        /// Container released by Dispose when it is not null.
        /// </summary>
        private IContainer components;
        private TextNumeric txtTong_Ps_Nt;
        private TextNumeric txtTong_Ps;
        /// <summary>
        /// The detail grid. SetupLayout assigns it to the inherited DetailGridBrowser, and most
        /// methods reach it through that name.
        /// </summary>
        public GridDetail grdDetail;
        private TextControl txtDien_Giai_Nt;
        private TextControl txtDien_Giai;
        private TextControl txtTen_Doi_Tuong2;
        private TextControl txtTen_Doi_Tuong1;
        private TextControl txtTen_Doi_Tuong;
        private TextControl txtTen_Hop_Dong;
        private TextControl txtTen_Bo_Phan;
        private LabelControl lblDien_Giai_Nt;
        private LabelControl lblTong_Ps;
        private TextSearch txtMa_Doi_Tuong;
        private LabelControl lblDien_Giai;
        private LabelControl lblTen_Doi_Tuong2;
        private LabelControl lblTen_Doi_Tuong1;
        private LabelControl lblMa_Doi_Tuong;
        private TextSearch txtMa_Hop_Dong;
        private LabelControl lblMa_Hop_Dong;
        private TextSearch txtMa_Bo_Phan;
        private LabelControl lblMa_Bo_Phan;
        private TextNumeric txtTy_Gia;
        private LabelControl lblTy_Gia;
        private TextOption txtMa_Nt;
        /// <summary>
        /// Grid columns, bound to detail-table fields in InitializeComponent. TitleComponent
        /// replaces their header texts, and SetupLayout hides them according to the settings.
        /// </summary>
        private OptionColumn Dk_To_Chuc;
        private SearchColumn Tk;
        private SearchColumn Ma_Bp;
        private SearchColumn Ma_Hd;
        private SearchColumn Ma_Vt;
        private DataGridViewTextBoxColumn Ten_Vt;
        private OptionColumn Dvt;
        private NumericColumn Bao_Hiem;
        private SearchColumn Ma_Kho;
        private SearchLotNumberColumn So_Lo;
        private DateColumn Han_Su_Dung;
        private NumericColumn Chat_Luong;
        private NumericColumn Do_Am;
        private NumericColumn Do_Con;
        /// <summary>
        /// SetupLayout rebinds this column to BaseQuantity when two quantity columns are used, and
        /// to Quantity otherwise.
        /// </summary>
        private NumericColumn So_Luong;
        /// <summary>
        /// Bound to Quantity, and shown only when two quantity columns are used, so that the user
        /// then sees both the base and the alternate quantity.
        /// </summary>
        private NumericColumn So_Luong2;
        private NumericColumn Gia_Nt;
        private DataGridViewTextBoxColumn Dien_Giai;
        private DataGridViewTextBoxColumn Dien_Giai_Nt;
        private NumericColumn Tien_Nt;

        /// <summary>
        /// Builds the form without loading any invoice. The currency box takes its list of choices
        /// from EZInstance.Currencies, which replaces the designer mask. The grid's cell-enter and
        /// cell-end-edit events are wired, and AddToolstripItem then decides on the F6 menu item.
        /// </summary>
        public FormCTNBEditor()
        {
            InitializeComponent();
            TitleComponent();
            txtMa_Nt.InputMask = EZInstance.Currencies;
            // Entering a cell prepares its editor (unit list, lot search, read-only flags). Ending
            // an edit triggers the recalculation for the column that changed.
            DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(grdDetail_CellEnter);
            DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(grdDetail_CellEndEdit);
            AddToolstripItem();
        }

        /// <summary>
        /// Builds the form for the invoice kind described by the library object passed in.
        /// </summary>
        public FormCTNBEditor(EZInvoiceLib po_EZInvoiceLib) : base(po_EZInvoiceLib)
        {
            InitializeComponent();
            TitleComponent();
            // InvoiceCode has to be set before AddToolstripItem runs, because that method decides
            // on the menu item from this code.
            InvoiceCode = po_EZInvoiceLib.InvoiceCode;
            txtMa_Nt.InputMask = EZInstance.Currencies;
            DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(grdDetail_CellEnter);
            DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(grdDetail_CellEndEdit);
            AddToolstripItem();
        }

        /// <summary>
        /// Opens a stored invoice. After the base constructor has run, both the master row and the
        /// detail set are read with SavedMasterOrder as the key, and LoadInvoice then fills the
        /// header controls from that master row.
        /// </summary>
        public FormCTNBEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder) : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            InitializeComponent();
            TitleComponent();
            InvoiceCode = ps_InvoiceCode;
            txtMa_Nt.InputMask = EZInstance.Currencies;
            DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(grdDetail_CellEnter);
            DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(grdDetail_CellEndEdit);
            // These two loads must come before LoadInvoice, which reads LocalMasterRow.
            LocalMasterRow = LocalInvoiceDataAccess.GetMasterDataRow(SavedMasterOrder);
            LocalDetailDataSet = LocalInvoiceDataAccess.GetDetailDataSet(SavedMasterOrder);
            AddToolstripItem();
            // Runs last, so the header controls show the data just loaded.
            LoadInvoice();
        }

        /// <summary>
        /// Replaces each grid column's header with a localized string fetched by id. Several
        /// headers are two strings joined with "-", the first fetched with the second argument
        /// false and the second with it true.
        /// </summary>
        private void TitleComponent()
        {
            Dk_To_Chuc.HeaderText = EZInstance.GetTextString(458, true);
            Tk.HeaderText = EZInstance.GetTextString(416, true);
            Ma_Bp.HeaderText = EZInstance.GetTextString(323, true);
            Ma_Hd.HeaderText = EZInstance.GetTextString(324, true);
            Ma_Vt.HeaderText = EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(644, true);
            Ten_Vt.HeaderText = EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(1184, true);
            Dvt.HeaderText = EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(334, true);
            Ma_Kho.HeaderText = EZInstance.GetTextString(365, true);
            So_Lo.HeaderText = EZInstance.GetTextString(359, true);
            Han_Su_Dung.HeaderText = EZInstance.GetTextString(360, true);
            Chat_Luong.HeaderText = EZInstance.GetTextString(366, true);
            Do_Am.HeaderText = EZInstance.GetTextString(367, true);
            Do_Con.HeaderText = EZInstance.GetTextString(368, true);
            So_Luong.HeaderText = EZInstance.GetTextString(335, true);
            Gia_Nt.HeaderText = EZInstance.GetTextString(336, true);
            Tien_Nt.HeaderText = EZInstance.GetTextString(337, true);
            Bao_Hiem.HeaderText = EZInstance.GetTextString(1698, true);
            Dien_Giai.HeaderText = EZInstance.GetTextString(345, false) + "-" + EZInstance.GetTextString(622, true);
            Dien_Giai_Nt.HeaderText = EZInstance.GetTextString(345, false) + "-" + EZInstance.GetTextString(623, true);
            So_Luong2.HeaderText = EZInstance.GetTextString(1799, true);
        }

        //LocalMethods
        private object GetCurrentExchangeRateColumnName()
        {
            // Returns the currency code that the current rate state belongs to.
            return CurrentExchangeRateColumnName;
        }

        /// <summary>
        /// Sets the rate state for a detail row's currency code. The default currency gets rate 1,
        /// multiplied. When several currencies are allowed and the code differs from the header
        /// currency, the rate comes from the invoice method for the invoice date, together with a
        /// flag saying whether to multiply. Every other case uses the inherited book rate and
        /// ExchangeType. For example, a row in the default currency gets LocalExchangeRate 1, so
        /// its local amount equals its foreign amount.
        /// </summary>
        private void SetCurrentExchangeRateColumnName(object e)
        {
            // The method leaves early only when the code matches both by object equality and by
            // text. A code that matches in only one of the two ways is treated as new.
            if (CurrentExchangeRateColumnName.Equals(e) && CurrentExchangeRateColumnName.ToString() == e.ToString()) return;
            CurrentExchangeRateColumnName = e;
            if (e.ToString() == EZInstance.DefaultCurrency)
            {
                SetExchangeRate(1);
                SetLocalExchangeTypeIsConverted(true);
                return;
            }
            if (EZInvoiceParameters.AllowMultiCurrencies)
            {
                if (e.ToString() != TranCurrencyCode)
                {
                    bool lb_IsConverted = true;
                    // The call may change lb_IsConverted through the ref parameter. It starts at
                    // true, which is the value kept if the call leaves it alone.
                    SetExchangeRate(EZInvoiceParameters.EZInvoiceMethod.ExchangeRate(e, ref lb_IsConverted, txtNgay_Ct.Value));
                    SetLocalExchangeTypeIsConverted(lb_IsConverted);
                    return;
                }
                // The row uses the header currency, so the header's book rate and its conversion
                // direction apply.
                SetLocalExchangeTypeIsConverted(ExchangeType);
                SetExchangeRate(ExchangeRateOfBook);
                return;
            }
            // With only one currency allowed, every non-default code falls back to the header's
            // book rate.
            SetLocalExchangeTypeIsConverted(ExchangeType);
            SetExchangeRate(ExchangeRateOfBook);
        }

        /// <summary>
        /// Says whether foreign values are multiplied (true) or divided (false) by the stored rate.
        /// </summary>
        private bool GetLocalExchangeTypeIsConverted()
        {
            return LocalExchangeTypeIsConverted;
        }

        /// <summary>
        /// Stores the direction flag. The inequality test only skips writing the same value again.
        /// </summary>
        private void SetLocalExchangeTypeIsConverted(bool e)
        {
            if (LocalExchangeTypeIsConverted != e)
            {
                LocalExchangeTypeIsConverted = e;
            }
        }

        /// <summary>
        /// Returns the stored rate as it is, without the direction applied.
        /// </summary>
        private decimal GetExchangeRate()
        {
            return LocalExchangeRate;
        }

        /// <summary>
        /// Stores the rate. A zero is replaced by 1, so a rate stored here can never make
        /// GetLocalExchangeRate divide by zero.
        /// </summary>
        private void SetExchangeRate(decimal e)
        {
            if (e == 0 || e.Equals(DBNull.Value))
            {
                e = 1;
            }
            if (LocalExchangeRate != e)
            {
                LocalExchangeRate = e;
            }
        }

        /// <summary>
        /// Factor that foreign values are multiplied by to give local values. With the direction
        /// flag true and rate 25000 it returns 25000. With the flag false and rate 4 it returns
        /// 0.25, so a foreign amount of 100 becomes 25.
        /// </summary>
        private decimal GetLocalExchangeRate()
        {
            if (!GetLocalExchangeTypeIsConverted())
            {
                return 1 / GetExchangeRate();
            }
            return GetExchangeRate();
        }

        /// <summary>
        /// Builds the form's extra menu items. Only the MUA_THUE_XK invoice code gets one: an item
        /// with shortcut F6 that opens the import filter. For any other code ToolStripFunctions is
        /// set to null, so the form has no extra items.
        /// </summary>
        private void AddToolstripItem()
        {
            ToolStripMenuItem ChangeUserType = new ToolStripMenuItem();
            ChangeUserType.AutoSize = true;
            if (InvoiceCode == InvoiceCodes.MUA_THUE_XK)
            {
                ChangeUserType.Text = EZInstance.GetTextString(503);
                ChangeUserType.ShortcutKeys = Keys.F6;
                ChangeUserType.Click += new EventHandler(CTNXXKDM1_ChangeUserCheckBox_Click);
                ToolStripFunctions = new ToolStripItem[] { ChangeUserType };
            }
            else
            {
                ToolStripFunctions = null;
            }
        }

        /// <summary>
        /// Adds a blank detail row after the current one and moves the grid onto it, returning
        /// true. It returns false without adding when there is no bound current row, when the
        /// current row's quantity, base quantity, amount and local amount are all zero, or when
        /// appending while the current row is not the one with the highest order. In insert mode
        /// the rows below make room. For orders 1,2,3 with row 2 current, row 3 becomes 4 and the
        /// new row gets 3.
        /// </summary>
        private bool NewRowCreation(bool IsInsertRow)
        {
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null) return false;
            DataRow CurrentRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            // A row whose four figures are all zero counts as empty, so leaving it never starts
            // another row. The decimal casts need these columns to hold numbers, which is why
            // NewInvoice and the row builders below set them to 0.
            if ((decimal)CurrentRow[EZInvoiceColumns.Quantity] == 0 && (decimal)CurrentRow[EZInvoiceColumns.BaseQuantity] == 0 && (decimal)CurrentRow[EZInvoiceColumns.Amount] == 0 && (decimal)CurrentRow[EZInvoiceColumns.LocalAmount] == 0) return false;
            //Nếu muốn chèn dòng
            int ln_Last_Detail_Order = 0;
            if (IsInsertRow)
            {
                //Thứ tự của dòng đang chèn vào
                ln_Last_Detail_Order = (int)CurrentRow[EZInvoiceColumns.DetailOrder];
                //Các dòng trên dòng đang chèn vào thì giữ nguyên
                //Các dòng dưới dòng đang chèn vào thì + thêm 1
                foreach (DataRow LocalRow in LocalDetailTable.Rows)
                {
                    // Deleted rows are skipped because reading a field of a deleted DataRow
                    // through its current version throws.
                    if (LocalRow.RowState != DataRowState.Deleted)
                    {
                        if ((int)LocalRow[EZInvoiceColumns.DetailOrder] > ln_Last_Detail_Order)
                        {
                            LocalRow[EZInvoiceColumns.DetailOrder] = (int)LocalRow[EZInvoiceColumns.DetailOrder] + 1;
                        }
                    }
                }
            }
            else
            {
                //Dò thứ tự dòng sau cùng
                foreach (DataRow LocalRow in LocalDetailTable.Rows)
                {
                    if (LocalRow.RowState != DataRowState.Deleted)
                    {
                        if ((int)LocalRow[EZInvoiceColumns.DetailOrder] > ln_Last_Detail_Order)
                        {
                            ln_Last_Detail_Order = (int)LocalRow[EZInvoiceColumns.DetailOrder];
                        }
                    }
                }
                //Không cho phép thêm dòng vào dòng đang hiển thị, phải ở dòng cuối cùng
                if ((int)CurrentRow[EZInvoiceColumns.DetailOrder] < ln_Last_Detail_Order)
                {
                    return false;
                }
            }
            //Copy một số giá trị từ dòng trước sang
            object ld_Ma_Bp_Dk = string.IsNullOrEmpty(txtMa_Bo_Phan.Text) ? CurrentRow[EZInvoiceColumns.DepartmentCode] : txtMa_Bo_Phan.Value;
            object ld_Ma_Hd_Dk = string.IsNullOrEmpty(txtMa_Hop_Dong.Text) ? CurrentRow[EZInvoiceColumns.ContractCode] : txtMa_Hop_Dong.Value;
            object ld_Ma_Kho_Dk = CurrentRow[EZInvoiceColumns.WarehouseCode];
            //Đóng dòng để ghi dữ liệu xuống
            DetailGridBrowser.EndEdit();
            //Tạo ra New Row
            DataRow LocalRow_New = NewDetailRow();
            //Thồng tin để sort dữ liệu
            int ln_New_Detail_Order = ln_Last_Detail_Order + 1;
            // In insert mode this is current+1, into the gap opened above. In append mode it is
            // the highest order plus 1.
            LocalRow_New[EZInvoiceColumns.DetailOrder] = ln_New_Detail_Order;
            LocalRow_New[EZInvoiceColumns.LineType] = InvoiceCodes.MUA_HANG_TRA_LAI;
            //Thông tin kết chuyển tiền tệ
            LocalRow_New[EZInvoiceColumns.CurrencyCode] = txtMa_Nt.Value;
            LocalRow_New[EZInvoiceColumns.ExchangeRate] = txtTy_Gia.Value;
            // The accounting rate is the inherited ExchangeRate rounded to 9 decimals, with
            // midpoints rounded away from zero, as OnSave and the import also do.
            LocalRow_New[EZInvoiceColumns.AccountExchangeRate] = decimal.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
            LocalRow_New[EZInvoiceColumns.ConversionFactor] = 1;
            LocalRow_New[EZInvoiceColumns.DepartmentCode] = ld_Ma_Bp_Dk;
            LocalRow_New[EZInvoiceColumns.ContractCode] = ld_Ma_Hd_Dk;
            LocalRow_New[EZInvoiceColumns.WarehouseCode] = ld_Ma_Kho_Dk;
            // Every numeric field is set to 0 so that the decimal casts in ConvertChosenTable and
            // UpdateMasterTable can read the new row.
            LocalRow_New[EZInvoiceColumns.Quantity] = 0;
            LocalRow_New[EZInvoiceColumns.Price] = 0;
            LocalRow_New[EZInvoiceColumns.LocalPrice] = 0;
            LocalRow_New[EZInvoiceColumns.BaseQuantity] = 0;
            LocalRow_New[EZInvoiceColumns.BasePrice] = 0;
            LocalRow_New[EZInvoiceColumns.LocalBasePrice] = 0;
            LocalRow_New[EZInvoiceColumns.Amount] = 0;
            LocalRow_New[EZInvoiceColumns.LocalAmount] = 0;
            LocalRow_New[EZInvoiceColumns.Description] = txtDien_Giai.Value;
            LocalRow_New[EZInvoiceColumns.Description2] = txtDien_Giai_Nt.Value;
            LocalRow_New[EZInvoiceColumns.Quality] = 0;
            LocalRow_New[EZInvoiceColumns.Damp] = 0;
            LocalRow_New[EZInvoiceColumns.Alcohol] = 0;
            //Thêm dòng
            LocalDetailTable.Rows.Add(LocalRow_New);
            //Thực hiện sort dữ liệu đã sắp lại table
            BindingSource LocalSource = (DetailGridBrowser.DataSource as BindingSource);
            // Finds the new row by its order value and moves the grid there, because after the
            // table is re-sorted the row's position need not be the last one.
            LocalSource.Position = LocalSource.Find(DetailOrderString, ln_New_Detail_Order);
            return true;
        }

        //Local Methods
        private bool UpdateMasterTable()
        {
            decimal LocalSumAmountFC = 0;
            decimal LocalSumAmountLC = 0;
            foreach (DataRow LocalRow in LocalDetailTable.Rows)
            {
                if (LocalRow.RowState != DataRowState.Deleted)
                {
                    //Không tính những dòng rỗng
                    if (!string.IsNullOrEmpty(LocalRow[EZInvoiceColumns.Account].ToString()))
                    {
                        LocalSumAmountFC += (decimal)LocalRow[EZInvoiceColumns.Amount];
                        LocalSumAmountLC += (decimal)LocalRow[EZInvoiceColumns.LocalAmount];
                    }
                }
            }
            //Sum theo đồng tiền hạch toán và đồng tiền giao dịch
            LocalMasterRow[EZInvoiceColumns.TotalAmount] = LocalSumAmountFC;
            LocalMasterRow[EZInvoiceColumns.TotalLocalAmount] = LocalSumAmountLC;
            txtTong_Ps_Nt.Value = LocalSumAmountFC;
            txtTong_Ps.Value = LocalSumAmountLC;
            return true;
        }

        //Local methods
        private void ConvertChosenTable(int ps_Mode)
        {
            DataRow CurrentRow = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
            ConvertChosenTable(CurrentRow, ps_Mode);
        }

        /// <summary>
        /// Fills in a row's derived figures after one of them was edited. Mode 1 is for a quantity
        /// edit, mode 2 for a price edit and mode 3 for an amount edit. qty is Quantity with one
        /// quantity column and BaseQuantity with two. Every amount and price is rounded with
        /// midpoints away from zero, to the decimals set for foreign or local amounts and prices. A
        /// mode other than 1, 2 or 3, or mode 1 with qty 0, changes nothing apart from the final
        /// EndEdit.
        /// </summary>
        private void ConvertChosenTable(DataRow CurrentRow, int ps_Mode)
        {
            decimal qty = !EZInstance.DoubleQuantityColumns ? (decimal)CurrentRow[EZInvoiceColumns.Quantity] : (decimal)CurrentRow[EZInvoiceColumns.BaseQuantity];
            // A zero quantity under mode 1 leaves the row untouched, so clearing a quantity does
            // not wipe out an amount typed earlier.
            if (ps_Mode == 1 && qty != 0)
            {
                if (!EZInstance.DoubleQuantityColumns)
                {
                    // A positive factor multiplies and a negative one divides by its absolute
                    // value. Quantity 2 with factor 12 gives base quantity 24. Quantity 24 with
                    // factor -12 gives base quantity 2.
                    CurrentRow[EZInvoiceColumns.BaseQuantity] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.ConversionFactor] > 0 ? qty * (decimal)CurrentRow[EZInvoiceColumns.ConversionFactor] : qty / Math.Abs((decimal)CurrentRow[EZInvoiceColumns.ConversionFactor]), QuantityDecimals, MidpointRounding.AwayFromZero);
                }
                else if (!string.IsNullOrEmpty(CurrentRow[EZInvoiceColumns.Unit1].ToString()))
                {
                    // With two quantity columns the user types the base quantity, and the
                    // alternate quantity is derived only when the row has a Unit1. Base quantity
                    // 24 with factor 12 gives quantity 2.
                    CurrentRow[EZInvoiceColumns.Quantity] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.ConversionFactor] > 0 ? qty / (decimal)CurrentRow[EZInvoiceColumns.ConversionFactor] : qty * Math.Abs((decimal)CurrentRow[EZInvoiceColumns.ConversionFactor]), QuantityDecimals, MidpointRounding.AwayFromZero);
                }
                // Amount is qty times Price. The local figures follow, and the base price is the
                // amount spread over the base quantity.
                CurrentRow[EZInvoiceColumns.Amount] = decimal.Round(qty * (decimal)CurrentRow[EZInvoiceColumns.Price], FCAmountDecimals, MidpointRounding.AwayFromZero);
                CurrentRow[EZInvoiceColumns.LocalAmount] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.Amount] * GetLocalExchangeRate(), LCAmountDecimals, MidpointRounding.AwayFromZero);
                // Divides by BaseQuantity, which the steps above have just derived from a non-zero
                // quantity.
                CurrentRow[EZInvoiceColumns.BasePrice] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.Amount] / (decimal)CurrentRow[EZInvoiceColumns.BaseQuantity], FCPriceDecimals, MidpointRounding.AwayFromZero);
                CurrentRow[EZInvoiceColumns.LocalBasePrice] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.BasePrice] * GetLocalExchangeRate(), LCPriceDecimals, MidpointRounding.AwayFromZero);
            }
            else if (ps_Mode == 2)
            {
                CurrentRow[EZInvoiceColumns.LocalPrice] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.Price] * GetLocalExchangeRate(), LCPriceDecimals, MidpointRounding.AwayFromZero);
                CurrentRow[EZInvoiceColumns.Amount] = decimal.Round(qty * (decimal)CurrentRow[EZInvoiceColumns.Price], FCAmountDecimals, MidpointRounding.AwayFromZero);
                CurrentRow[EZInvoiceColumns.LocalAmount] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.Amount] * GetLocalExchangeRate(), LCAmountDecimals, MidpointRounding.AwayFromZero);
                // Here the base price falls back to 0 when the base quantity is 0, since a price
                // can be entered before any quantity.
                CurrentRow[EZInvoiceColumns.BasePrice] = (decimal)CurrentRow[EZInvoiceColumns.BaseQuantity] != 0 ? decimal.Round((decimal)CurrentRow[EZInvoiceColumns.Amount] / (decimal)CurrentRow[EZInvoiceColumns.BaseQuantity], FCPriceDecimals, MidpointRounding.AwayFromZero) : 0;
                CurrentRow[EZInvoiceColumns.LocalBasePrice] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.BasePrice] * GetLocalExchangeRate(), LCPriceDecimals, MidpointRounding.AwayFromZero);
            }
            else if (ps_Mode == 3)
            {
                if (qty == 0)
                {
                    CurrentRow[EZInvoiceColumns.LocalAmount] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.Amount] * GetLocalExchangeRate(), LCAmountDecimals, MidpointRounding.AwayFromZero);
                }
                else if ((decimal)CurrentRow[EZInvoiceColumns.Amount] == 0)
                {
                    // A cleared amount is restored from quantity times price rather than left at
                    // zero.
                    CurrentRow[EZInvoiceColumns.Amount] = decimal.Round(qty * (decimal)CurrentRow[EZInvoiceColumns.Price], FCAmountDecimals, MidpointRounding.AwayFromZero);
                    CurrentRow[EZInvoiceColumns.LocalAmount] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.Amount] * GetLocalExchangeRate(), LCAmountDecimals, MidpointRounding.AwayFromZero);
                    CurrentRow[EZInvoiceColumns.BasePrice] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.Amount] / (decimal)CurrentRow[EZInvoiceColumns.BaseQuantity], FCPriceDecimals, MidpointRounding.AwayFromZero);
                    CurrentRow[EZInvoiceColumns.LocalBasePrice] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.BasePrice] * GetLocalExchangeRate(), LCPriceDecimals, MidpointRounding.AwayFromZero);
                }
                else if ((decimal)CurrentRow[EZInvoiceColumns.Price] == 0)
                {
                    CurrentRow[EZInvoiceColumns.LocalAmount] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.Amount] * GetLocalExchangeRate(), LCAmountDecimals, MidpointRounding.AwayFromZero);
                    // Price is the amount over the quantity: 4.50 for quantity 3 gives 1.50.
                    CurrentRow[EZInvoiceColumns.Price] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.Amount] / qty, FCPriceDecimals, MidpointRounding.AwayFromZero);
                    CurrentRow[EZInvoiceColumns.LocalPrice] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.Price] * GetLocalExchangeRate(), LCPriceDecimals, MidpointRounding.AwayFromZero);
                    CurrentRow[EZInvoiceColumns.BasePrice] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.Amount] / (decimal)CurrentRow[EZInvoiceColumns.BaseQuantity], FCPriceDecimals, MidpointRounding.AwayFromZero);
                    CurrentRow[EZInvoiceColumns.LocalBasePrice] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.BasePrice] * GetLocalExchangeRate(), LCPriceDecimals, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // With quantity 3, price 1.50 and a range of 0.01, the expected amount is
                    // 4.50. An amount of 4.51 lies inside the range and keeps the price. An amount
                    // of 5.00 lies outside and makes the price 5.00 / 3, rounded to the price
                    // decimals.
                    decimal ld_Compare_Value = decimal.Round(qty * (decimal)CurrentRow[EZInvoiceColumns.Price], FCAmountDecimals, MidpointRounding.AwayFromZero);
                    if ((decimal)CurrentRow[EZInvoiceColumns.Amount] < ld_Compare_Value - DiffAmountRange || (decimal)CurrentRow[EZInvoiceColumns.Amount] > ld_Compare_Value + DiffAmountRange)
                    {
                        CurrentRow[EZInvoiceColumns.LocalAmount] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.Amount] * GetLocalExchangeRate(), LCAmountDecimals, MidpointRounding.AwayFromZero);
                        CurrentRow[EZInvoiceColumns.Price] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.Amount] / qty, FCPriceDecimals, MidpointRounding.AwayFromZero);
                        CurrentRow[EZInvoiceColumns.LocalPrice] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.Price] * GetLocalExchangeRate(), LCPriceDecimals, MidpointRounding.AwayFromZero);
                        CurrentRow[EZInvoiceColumns.BasePrice] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.Amount] / (decimal)CurrentRow[EZInvoiceColumns.BaseQuantity], FCPriceDecimals, MidpointRounding.AwayFromZero);
                        CurrentRow[EZInvoiceColumns.LocalBasePrice] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.BasePrice] * GetLocalExchangeRate(), LCPriceDecimals, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        CurrentRow[EZInvoiceColumns.LocalAmount] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.Amount] * GetLocalExchangeRate(), LCAmountDecimals, MidpointRounding.AwayFromZero);
                        CurrentRow[EZInvoiceColumns.BasePrice] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.Amount] / (decimal)CurrentRow[EZInvoiceColumns.BaseQuantity], FCPriceDecimals, MidpointRounding.AwayFromZero);
                        CurrentRow[EZInvoiceColumns.LocalBasePrice] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.BasePrice] * GetLocalExchangeRate(), LCPriceDecimals, MidpointRounding.AwayFromZero);
                    }
                }
            }
            // Commits the row's edits so the bound grid and other readers see the recalculated
            // values.
            CurrentRow.EndEdit();
        }

        //Local methods
        private void RefreshUnitInputMask()
        {
            if (EZInstance.DoubleQuantityColumns)
            {
                DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }
            DataRow CurrentRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            // Looks up the item in the item table by the row's item code. A null result means no
            // item with that code.
            DataRow ItemRow = NorvaVel.NorvaVel.SelectDataRow(false, EZInvoiceConstants.ItemTable, EZInvoiceColumns.ItemCode, CurrentRow[EZInvoiceColumns.ItemCode].ToString(), null);
            if (ItemRow == null || string.IsNullOrEmpty(ItemRow[EZInvoiceColumns.Unit1].ToString()))
            {
                DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }
            string[] UnitList = new string[5];
            UnitList[0] = string.IsNullOrEmpty(ItemRow[EZInvoiceColumns.Unit].ToString()) ? string.Empty : ItemRow[EZInvoiceColumns.Unit].ToString();
            UnitList[1] = string.IsNullOrEmpty(ItemRow[EZInvoiceColumns.Unit1].ToString()) ? string.Empty : EZInvoiceConstants.InputMaskSeparator + ItemRow[EZInvoiceColumns.Unit1].ToString();
            UnitList[2] = string.IsNullOrEmpty(ItemRow[EZInvoiceColumns.Unit2].ToString()) ? string.Empty : EZInvoiceConstants.InputMaskSeparator + ItemRow[EZInvoiceColumns.Unit2].ToString();
            UnitList[3] = string.IsNullOrEmpty(ItemRow[EZInvoiceColumns.Unit3].ToString()) ? string.Empty : EZInvoiceConstants.InputMaskSeparator + ItemRow[EZInvoiceColumns.Unit3].ToString();
            UnitList[4] = string.IsNullOrEmpty(ItemRow[EZInvoiceColumns.Unit4].ToString()) ? string.Empty : EZInvoiceConstants.InputMaskSeparator + ItemRow[EZInvoiceColumns.Unit4].ToString();
            (DetailGridBrowser.CurrentCell as OptionCell).InputMask = string.Concat(UnitList);
            DetailGridBrowser.CurrentCell.ReadOnly = false;
        }

        /// <summary>
        /// Runs after the item code is edited. It copies the item's insurance value to the row when
        /// insurance is allowed and the value is non-zero, then goes through ChangedUnit to refresh
        /// the factor, the quantities, the amounts and the totals. When the item is not found,
        /// nothing is changed.
        /// </summary>
        private void ChangedItemCode()
        {
            DataRow CurrentRow = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
            DataRow ItemRow = NorvaVel.NorvaVel.SelectDataRow(false, EZInvoiceConstants.ItemTable, EZInvoiceColumns.ItemCode, CurrentRow[EZInvoiceColumns.ItemCode].ToString(), null);
            if (ItemRow == null) return;
            // A DBNull insurance value counts as 0, so it is neither copied nor cast.
            decimal ld_Bao_Hiem = ItemRow[EZInvoiceColumns.Insurance] == DBNull.Value ? 0 : (decimal)ItemRow[EZInvoiceColumns.Insurance];
            if (EZInvoiceParameters.AllowInsurance && ld_Bao_Hiem != 0)
            {
                CurrentRow[EZInvoiceColumns.Insurance] = ld_Bao_Hiem;
            }
            ChangedUnit();
        }

        /// <summary>
        /// Sets the row's conversion factor from the item and re-derives the dependent quantity. It
        /// then recalculates the row as for a price edit and refreshes the totals. When the item is
        /// not found, it returns without recalculating.
        /// </summary>
        private void ChangedUnit()
        {
            DataRow CurrentRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow ItemRow = NorvaVel.NorvaVel.SelectDataRow(false, EZInvoiceConstants.ItemTable, EZInvoiceColumns.ItemCode, CurrentRow[EZInvoiceColumns.ItemCode].ToString(), null);
            if (ItemRow == null) return;
            if (EZInstance.DoubleQuantityColumns)
            {
                // With two quantity columns only Factor1 is used, and only when the item has a
                // Unit1. The alternate quantity is derived from the base quantity, so base
                // quantity 30 with factor 10 gives 3.
                if (!string.IsNullOrEmpty(ItemRow[EZInvoiceColumns.Unit1].ToString()))
                {
                    CurrentRow[EZInvoiceColumns.ConversionFactor] = ItemRow[EZInvoiceColumns.Factor1];
                    CurrentRow[EZInvoiceColumns.Quantity] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.ConversionFactor] > 0 ? (decimal)CurrentRow[EZInvoiceColumns.BaseQuantity] / (decimal)CurrentRow[EZInvoiceColumns.ConversionFactor] : (decimal)CurrentRow[EZInvoiceColumns.BaseQuantity] * Math.Abs((decimal)CurrentRow[EZInvoiceColumns.ConversionFactor]), QuantityDecimals, MidpointRounding.AwayFromZero);
                }
            }
            else
            {
                // The factor is chosen by which of the item's units the row's unit matches: the
                // main unit gives 1, Unit1 to Unit3 give Factor1 to Factor3. When the unit matches
                // none of them, the factor stays as it was.
                if (CurrentRow[EZInvoiceColumns.Unit].Equals(ItemRow[EZInvoiceColumns.Unit]))
                {
                    CurrentRow[EZInvoiceColumns.ConversionFactor] = 1;
                }
                else if (CurrentRow[EZInvoiceColumns.Unit].Equals(ItemRow[EZInvoiceColumns.Unit1]))
                {
                    CurrentRow[EZInvoiceColumns.ConversionFactor] = ItemRow[EZInvoiceColumns.Factor1];
                }
                else if (CurrentRow[EZInvoiceColumns.Unit].Equals(ItemRow[EZInvoiceColumns.Unit2]))
                {
                    CurrentRow[EZInvoiceColumns.ConversionFactor] = ItemRow[EZInvoiceColumns.Factor2];
                }
                else if (CurrentRow[EZInvoiceColumns.Unit].Equals(ItemRow[EZInvoiceColumns.Unit3]))
                {
                    CurrentRow[EZInvoiceColumns.ConversionFactor] = ItemRow[EZInvoiceColumns.Factor3];
                }
                // With one quantity column the base quantity follows from the quantity. With unit
                // "pack", Factor1 10 and quantity 3, the base quantity becomes 30.
                CurrentRow[EZInvoiceColumns.BaseQuantity] = decimal.Round((decimal)CurrentRow[EZInvoiceColumns.ConversionFactor] > 0 ? (decimal)CurrentRow[EZInvoiceColumns.Quantity] * (decimal)CurrentRow[EZInvoiceColumns.ConversionFactor] : (decimal)CurrentRow[EZInvoiceColumns.Quantity] / Math.Abs((decimal)CurrentRow[EZInvoiceColumns.ConversionFactor]), QuantityDecimals, MidpointRounding.AwayFromZero);
            }
            CurrentRow.EndEdit();
            // Mode 2 keeps the price and rebuilds the amount from the new quantity.
            ConvertChosenTable(CurrentRow, 2);
            UpdateMasterTable();
        }

        /// <summary>
        /// Arranges the form for the current settings before the base layout runs. A department or
        /// contract setting of 1 shows the header field, and 2 shows the grid column. A hidden
        /// header field pulls every row below it up by the vertical gap, and the grid grows by the
        /// same amount. The remaining grid columns are hidden according to the feature switches and
        /// the transaction type.
        /// </summary>
        internal override void SetupLayout()
        {
            DetailGridBrowser = grdDetail;
            int ln_Offset = 0;
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                // Each hidden header field adds the gap between its row and the next one. With the
                // designer positions 106, 138 and 170, hiding both department and contract gives
                // an offset of 64, so the object row moves up to 106.
                ln_Offset += txtMa_Hop_Dong.Top - txtMa_Bo_Phan.Top;
                lblMa_Bo_Phan.Visible = false;
                txtMa_Bo_Phan.Visible = false;
                txtTen_Bo_Phan.Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                ln_Offset += txtMa_Doi_Tuong.Top - txtMa_Hop_Dong.Top;
                lblMa_Hop_Dong.Visible = false;
                txtMa_Hop_Dong.Visible = false;
                txtTen_Hop_Dong.Visible = false;
            }
            if (ln_Offset != 0)
            {
                // The contract row moves only when it is still shown. When only the department is
                // hidden, it moves from 138 up to 106.
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    lblMa_Hop_Dong.Top -= ln_Offset;
                    txtMa_Hop_Dong.Top -= ln_Offset;
                    txtTen_Hop_Dong.Top -= ln_Offset;
                }
                lblMa_Doi_Tuong.Top -= ln_Offset;
                txtMa_Doi_Tuong.Top -= ln_Offset;
                txtTen_Doi_Tuong.Top -= ln_Offset;
                lblTen_Doi_Tuong1.Top -= ln_Offset;
                txtTen_Doi_Tuong1.Top -= ln_Offset;
                lblTen_Doi_Tuong2.Top -= ln_Offset;
                txtTen_Doi_Tuong2.Top -= ln_Offset;
                lblDien_Giai.Top -= ln_Offset;
                txtDien_Giai.Top -= ln_Offset;
                lblDien_Giai_Nt.Top -= ln_Offset;
                txtDien_Giai_Nt.Top -= ln_Offset;
                // DetailGridBrowser is grdDetail at this point, so the grid's top moves up and its
                // height grows by the offset, and its bottom edge stays where it was.
                DetailGridBrowser.Top = grdDetail.Top - ln_Offset;
                DetailGridBrowser.Height = grdDetail.Height + ln_Offset;
            }
            // Without a second language the second description is hidden and the first is
            // stretched to end where the second ended. With the designer values 99, 594 and 400
            // its width becomes 895.
            if (!EZInvoiceParameters.BilingualUsed)
            {
                lblDien_Giai_Nt.Visible = false;
                txtDien_Giai_Nt.Visible = false;
                txtDien_Giai.Width = txtDien_Giai_Nt.Left + txtDien_Giai_Nt.Width - txtDien_Giai.Left;
                txtDien_Giai.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                DetailGridBrowser.Columns[Dien_Giai_Nt.Index].Visible = false;
            }
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                DetailGridBrowser.Columns[Ma_Bp.Index].Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                DetailGridBrowser.Columns[Ma_Hd.Index].Visible = false;
            }
            if (!EZInvoiceParameters.AllowInsurance)
            {
                DetailGridBrowser.Columns[Bao_Hiem.Index].Visible = false;
            }
            if (!EZInstance.LotNumberCtrl)
            {
                DetailGridBrowser.Columns[So_Lo.Index].Visible = false;
            }
            if (!EZInstance.DeadLineCtrl)
            {
                DetailGridBrowser.Columns[Han_Su_Dung.Index].Visible = false;
            }
            if (!EZInstance.QualityCtrl)
            {
                DetailGridBrowser.Columns[Chat_Luong.Index].Visible = false;
            }
            if (!EZInstance.DampCtrl)
            {
                DetailGridBrowser.Columns[Do_Am.Index].Visible = false;
            }
            if (!EZInstance.AlcoholCtrl)
            {
                DetailGridBrowser.Columns[Do_Con.Index].Visible = false;
            }
            // With two quantity columns So_Luong shows BaseQuantity and So_Luong2 shows Quantity
            // beside it. Otherwise only So_Luong is shown, bound to Quantity.
            DetailGridBrowser.Columns[So_Luong.Index].DataPropertyName = EZInstance.DoubleQuantityColumns ? EZInvoiceColumns.BaseQuantity : EZInvoiceColumns.Quantity;
            DetailGridBrowser.Columns[So_Luong2.Index].Visible = EZInstance.DoubleQuantityColumns;
            // A service transaction hides the item, stock, quantity and price columns and keeps
            // the description columns. Any other transaction hides both description columns
            // instead.
            if (EZInvoiceParameters.TransactionType == EZInvoiceConstants.ServiceTransactionType)
            {
                DetailGridBrowser.Columns[Ma_Vt.Index].Visible = false;
                DetailGridBrowser.Columns[Ten_Vt.Index].Visible = false;
                DetailGridBrowser.Columns[Dvt.Index].Visible = false;
                DetailGridBrowser.Columns[Bao_Hiem.Index].Visible = false;
                DetailGridBrowser.Columns[Ma_Kho.Index].Visible = false;
                DetailGridBrowser.Columns[So_Lo.Index].Visible = false;
                DetailGridBrowser.Columns[Han_Su_Dung.Index].Visible = false;
                DetailGridBrowser.Columns[Chat_Luong.Index].Visible = false;
                DetailGridBrowser.Columns[Do_Am.Index].Visible = false;
                DetailGridBrowser.Columns[Do_Con.Index].Visible = false;
                DetailGridBrowser.Columns[So_Luong.Index].Visible = false;
                DetailGridBrowser.Columns[So_Luong2.Index].Visible = false;
                DetailGridBrowser.Columns[Gia_Nt.Index].Visible = false;
            }
            else
            {
                DetailGridBrowser.Columns[Dien_Giai.Index].Visible = false;
                DetailGridBrowser.Columns[Dien_Giai_Nt.Index].Visible = false;
            }
            // With no free fields the totals move down to the row of txtMa_Loai1 and the grid
            // grows to fill the space. The height is added to the grid's current height, which
            // already includes any earlier offset.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                ln_Offset = txtMa_Loai1.Top - txtTong_Ps_Nt.Top;
                lblTong_Ps.Top += ln_Offset;
                txtTong_Ps_Nt.Top += ln_Offset;
                txtTong_Ps.Top += ln_Offset;
                DetailGridBrowser.Height = grdDetail.Height + ln_Offset;
            }
            // The base layout runs after these changes, so it sees the final positions and
            // visibility.
            base.SetupLayout();
        }

        /// <summary>
        /// Splits the row holding the two object names between its two boxes when the form is
        /// resized. The space left after 203 pixels is halved: the first box gets the half and the
        /// second gets the rest, starting 92 pixels after the first ends. At width 1006 that leaves
        /// 803, so the boxes are 401 and 402 wide and the second starts at 592.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Fields are null until InitializeComponent has run, so a resize raised before then is
            // ignored.
            if (txtTen_Doi_Tuong1 == null) return;
            int LocalWith = ClientSize.Width - 203;
            txtTen_Doi_Tuong1.Width = LocalWith / 2;
            txtTen_Doi_Tuong2.Left = txtTen_Doi_Tuong1.Left + txtTen_Doi_Tuong1.Width + 92;
            txtTen_Doi_Tuong2.Width = LocalWith - txtTen_Doi_Tuong1.Width;
            lblTen_Doi_Tuong2.Left = txtTen_Doi_Tuong2.Left - lblTen_Doi_Tuong2.Width - 6;
            // The settings object may not exist yet during early resizes. When a second language
            // is used, the description boxes follow the same split as the names.
            if (EZInvoiceParameters != null)
            {
                if (EZInvoiceParameters.BilingualUsed)
                {
                    txtDien_Giai.Width = txtTen_Doi_Tuong1.Width;
                    txtDien_Giai_Nt.Left = txtTen_Doi_Tuong2.Left;
                    txtDien_Giai_Nt.Width = txtTen_Doi_Tuong2.Width;
                    lblDien_Giai_Nt.Left = txtDien_Giai_Nt.Left - lblDien_Giai_Nt.Width - 6;
                }
            }
        }

        /// <summary>
        /// Starts a blank invoice. The invoice number is the one that follows the previous
        /// invoice's number. Currency is set to the default with rates 1 and totals 0, and the
        /// single detail row from NewDetailTable is given order 1 and zeroed figures. Department
        /// and contract: a setting other than 1 clears them on the header, a setting of 1 copies
        /// the header values to the first row, and 0 clears the first row. The base NewInvoice runs
        /// last.
        /// </summary>
        internal override void NewInvoice()
        {
            // The old number is read before LocalMasterRow is replaced, because Cong_So_Ct uses it
            // to work out the next number.
            object lo_So_Ct = LocalMasterRow[EZInvoiceColumns.InvoiceNumber];
            LocalMasterRow = NewMasterRow();
            LocalMasterRow[EZInvoiceColumns.InvoiceType] = EZInvoiceParameters.InvoiceType;
            LocalMasterRow[EZInvoiceColumns.InvoiceNumber] = LocalInvoiceDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[EZInvoiceColumns.InvoiceDate], lo_So_Ct);
            LocalMasterRow[EZInvoiceColumns.CurrencyCode] = EZInstance.DefaultCurrency;
            LocalMasterRow[EZInvoiceColumns.ExchangeRate] = 1;
            LocalMasterRow[EZInvoiceColumns.AccountExchangeRate] = 1;
            LocalMasterRow[EZInvoiceColumns.TotalAmount] = 0;
            LocalMasterRow[EZInvoiceColumns.TotalLocalAmount] = 0;
            NewDetailTable();
            // NewDetailTable is expected to leave at least one row, which becomes the invoice's
            // first line.
            DataRow FirstRow = LocalDetailTable.Rows[0];
            FirstRow[EZInvoiceColumns.DetailOrder] = 1;
            FirstRow[EZInvoiceColumns.LineType] = InvoiceCodes.MUA_HANG_TRA_LAI;
            FirstRow[EZInvoiceColumns.CurrencyCode] = EZInstance.DefaultCurrency;
            FirstRow[EZInvoiceColumns.ExchangeRate] = 1;
            FirstRow[EZInvoiceColumns.AccountExchangeRate] = 1;
            FirstRow[EZInvoiceColumns.Amount] = 0;
            FirstRow[EZInvoiceColumns.LocalAmount] = 0;
            // The first line takes its descriptions from the new master row, so it starts out
            // matching the header.
            FirstRow[EZInvoiceColumns.Description] = LocalMasterRow[EZInvoiceColumns.Description];
            FirstRow[EZInvoiceColumns.Description2] = LocalMasterRow[EZInvoiceColumns.Description2];
            FirstRow[EZInvoiceColumns.ConversionFactor] = 1;
            FirstRow[EZInvoiceColumns.Quantity] = 0;
            FirstRow[EZInvoiceColumns.Price] = 0;
            FirstRow[EZInvoiceColumns.LocalPrice] = 0;
            FirstRow[EZInvoiceColumns.BaseQuantity] = 0;
            FirstRow[EZInvoiceColumns.BasePrice] = 0;
            FirstRow[EZInvoiceColumns.LocalBasePrice] = 0;
            FirstRow[EZInvoiceColumns.Quality] = 0;
            FirstRow[EZInvoiceColumns.Damp] = 0;
            FirstRow[EZInvoiceColumns.Alcohol] = 0;
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                LocalMasterRow[EZInvoiceColumns.DepartmentCode] = DBNull.Value;
                LocalMasterRow[EZInvoiceColumns.DepartmentName] = DBNull.Value;
            }
            if (EZInvoiceParameters.AllowDepartmentControl == 1)
            {
                FirstRow[EZInvoiceColumns.DepartmentCode] = LocalMasterRow[EZInvoiceColumns.DepartmentCode];
                FirstRow[EZInvoiceColumns.DepartmentName] = LocalMasterRow[EZInvoiceColumns.DepartmentName];
            }
            else if (EZInvoiceParameters.AllowDepartmentControl == 0)
            {
                FirstRow[EZInvoiceColumns.DepartmentCode] = DBNull.Value;
                FirstRow[EZInvoiceColumns.DepartmentName] = DBNull.Value;
            }
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                LocalMasterRow[EZInvoiceColumns.ContractCode] = DBNull.Value;
                LocalMasterRow[EZInvoiceColumns.ContractName] = DBNull.Value;
            }
            if (EZInvoiceParameters.AllowContractControl == 1)
            {
                FirstRow[EZInvoiceColumns.ContractCode] = LocalMasterRow[EZInvoiceColumns.ContractCode];
                FirstRow[EZInvoiceColumns.ContractName] = LocalMasterRow[EZInvoiceColumns.ContractName];
            }
            else if (EZInvoiceParameters.AllowContractControl == 0)
            {
                FirstRow[EZInvoiceColumns.ContractCode] = DBNull.Value;
                FirstRow[EZInvoiceColumns.ContractName] = DBNull.Value;
            }
            // Only the MUA_THUE_XK kind starts with the default warehouse, and only when one is
            // configured. Otherwise the row's existing value is kept. Every other kind starts
            // without a warehouse.
            if (InvoiceCode == InvoiceCodes.MUA_THUE_XK)
            {
                FirstRow[EZInvoiceColumns.WarehouseCode] = string.IsNullOrEmpty(EZInstance.DefaultWarehouse) ? FirstRow[EZInvoiceColumns.WarehouseCode] : EZInstance.DefaultWarehouse;
            }
            else
            {
                FirstRow[EZInvoiceColumns.WarehouseCode] = DBNull.Value;
            }
            base.NewInvoice();
        }

        /// <summary>
        /// The base class copies the invoice first. The copy then gets the number that follows the
        /// current one, and the number box shows it.
        /// </summary>
        internal override void CopyInvoice()
        {
            base.CopyInvoice();
            object lo_So_Ct = LocalMasterRow[EZInvoiceColumns.InvoiceNumber];
            LocalMasterRow[EZInvoiceColumns.InvoiceNumber] = LocalInvoiceDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[EZInvoiceColumns.InvoiceDate], lo_So_Ct);
            txtSo_Ct.Value = LocalMasterRow[EZInvoiceColumns.InvoiceNumber];
        }

        /// <summary>
        /// Fills the header controls from the master row after the base load. The header currency
        /// becomes TranCurrencyCode. For an invoice that already exists, the rate box becomes the
        /// book rate, and the cast requires that box to hold a number.
        /// </summary>
        internal override void LoadInvoice()
        {
            base.LoadInvoice();
            txtMa_Nt.Value = LocalMasterRow[EZInvoiceColumns.CurrencyCode];
            txtTy_Gia.Value = LocalMasterRow[EZInvoiceColumns.ExchangeRate];
            txtMa_Bo_Phan.Value = LocalMasterRow[EZInvoiceColumns.DepartmentCode];
            txtTen_Bo_Phan.Value = LocalMasterRow[EZInvoiceColumns.DepartmentName];
            txtMa_Hop_Dong.Value = LocalMasterRow[EZInvoiceColumns.ContractCode];
            txtTen_Hop_Dong.Value = LocalMasterRow[EZInvoiceColumns.ContractName];
            txtMa_Doi_Tuong.Value = LocalMasterRow[EZInvoiceColumns.ObjectCode];
            txtTen_Doi_Tuong.Value = LocalMasterRow[EZInvoiceColumns.ObjectName];
            txtTen_Doi_Tuong1.Value = LocalMasterRow[EZInvoiceColumns.ObjectName1];
            txtTen_Doi_Tuong2.Value = LocalMasterRow[EZInvoiceColumns.NameEnglish];
            txtDien_Giai.Value = LocalMasterRow[EZInvoiceColumns.Description];
            txtDien_Giai_Nt.Value = LocalMasterRow[EZInvoiceColumns.Description2];
            txtTong_Ps_Nt.Value = LocalMasterRow[EZInvoiceColumns.TotalAmount];
            txtTong_Ps.Value = LocalMasterRow[EZInvoiceColumns.TotalLocalAmount];
            TranCurrencyCode = txtMa_Nt.Text;
            if (!CheckNewRow)
            {
                ExchangeRateOfBook = (decimal)txtTy_Gia.Value;
            }
        }

        /// <summary>
        /// When the user moves onto a detail row, the rate state is set for that row's currency
        /// before any base processing, so later recalculations on the row use its own rate.
        /// </summary>
        internal override void DetailRowEntered()
        {
            DataRow CurrentRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            SetCurrentExchangeRateColumnName(CurrentRow[EZInvoiceColumns.CurrencyCode]);
            base.DetailRowEntered();
        }

        /// <summary>
        /// Checks the invoice and saves it, returning false at the first failed check. The checks
        /// are: a date, a valid licence date, a date not before the opening date and after the
        /// ending date, a warehouse on every item line for MUA_THUE_XK, a status that allows
        /// editing, and a number that is free or has been replaced. After that the header controls
        /// are copied into the master row and both tables go to the data access object.
        /// </summary>
        protected override bool OnSave()
        {
            if (txtNgay_Ct.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (!EZInstance.LicenceDateChecked(txtNgay_Ct.Value))
            {
                return false;
            }
            if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + EZInvoiceConstants.MessageSeparator + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Dates up to and including the ending date are refused. The message shows the day
            // after it, which is the first date accepted.
            if ((DateTime)txtNgay_Ct.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + EZInvoiceConstants.MessageSeparator + EZInstance.EndingDateOfEnterprise.AddDays(1d).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (InvoiceCode == InvoiceCodes.MUA_THUE_XK)
            {
                foreach (DataRow LocalRow in LocalDetailTable.Rows)
                {
                    // A line counts only when it has an item code. Lines without items may have no
                    // warehouse.
                    if (LocalRow.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(LocalRow[EZInvoiceColumns.ItemCode].ToString()) && string.IsNullOrEmpty(LocalRow[EZInvoiceColumns.WarehouseCode].ToString()))
                    {
                        MessageBox.Show(EZInstance.GetTextString(49), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
            }
            if (!CheckNewRow)
            {
                int ln_Status = LocalInvoiceDataAccess.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, SavedMasterOrder);
                // && binds tighter than ||, so statuses 9 and 7 always block saving, and statuses
                // 6 and 5 block it only when posting or locking is not allowed.
                if (ln_Status == 9 || ln_Status == 7 || (!EZInvoiceParameters.AllowPostInvoice || !EZInvoiceParameters.AllowLockInvoice) && (ln_Status == 6 || ln_Status == 5))
                {
                    MessageBox.Show(EZInvoiceParameters.StatusMessage(ln_Status), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                // Status 8 opens the window showing the status message for this master order
                // instead of a plain message box.
                if (ln_Status == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(SavedMasterOrder, EZInvoiceParameters.StatusMessage(ln_Status));
                    return false;
                }
            }
            // The totals are recomputed from the lines before they are copied into the master row
            // below.
            if (!UpdateMasterTable())
            {
                MessageBox.Show(EZInstance.GetTextString(55), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (LocalInvoiceDataAccess.NumberExisted(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value))
            {
                // How a duplicate number is handled depends on NumberExistedType. With 0,
                // answering yes to the first question keeps the number, and answering no leads to
                // a second question where yes renumbers and no cancels. With 1, yes renumbers and
                // no cancels. With any other value the number is replaced without asking.
                if (EZInvoiceParameters.NumberExistedType == 0)
                {
                    if (MessageBox.Show(EZInstance.GetTextString(31), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        if (MessageBox.Show(EZInstance.GetTextString(32), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            object lo_So_Ct = txtSo_Ct.Value;
                            txtSo_Ct.Value = LocalInvoiceDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[EZInvoiceColumns.InvoiceDate], lo_So_Ct);
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else if (EZInvoiceParameters.NumberExistedType == 1)
                {
                    if (MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        object lo_So_Ct = txtSo_Ct.Value;
                        txtSo_Ct.Value = LocalInvoiceDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[EZInvoiceColumns.InvoiceDate], lo_So_Ct);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    object lo_So_Ct = txtSo_Ct.Value;
                    txtSo_Ct.Value = LocalInvoiceDataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[EZInvoiceColumns.InvoiceDate], lo_So_Ct);
                }
            }
            // Commits any open grid edit so that the detail table handed to Save holds it.
            DetailGridBrowser.EndEdit();
            // The posting date and the invoice date are both taken from the one date box.
            LocalMasterRow[EZInvoiceColumns.PostingDate] = txtNgay_Ct.Value;
            LocalMasterRow[EZInvoiceColumns.InvoiceDate] = txtNgay_Ct.Value;
            LocalMasterRow[EZInvoiceColumns.InvoiceNumber] = txtSo_Ct.Value;
            LocalMasterRow[EZInvoiceColumns.CurrencyCode] = txtMa_Nt.Value;
            LocalMasterRow[EZInvoiceColumns.ExchangeRate] = txtTy_Gia.Value;
            LocalMasterRow[EZInvoiceColumns.AccountExchangeRate] = decimal.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
            LocalMasterRow[EZInvoiceColumns.DepartmentCode] = txtMa_Bo_Phan.Value;
            LocalMasterRow[EZInvoiceColumns.DepartmentName] = txtTen_Bo_Phan.Value;
            LocalMasterRow[EZInvoiceColumns.ContractCode] = txtMa_Hop_Dong.Value;
            LocalMasterRow[EZInvoiceColumns.ContractName] = txtTen_Hop_Dong.Value;
            LocalMasterRow[EZInvoiceColumns.ObjectCode] = txtMa_Doi_Tuong.Value;
            LocalMasterRow[EZInvoiceColumns.ObjectName] = txtTen_Doi_Tuong.Value;
            LocalMasterRow[EZInvoiceColumns.ObjectName1] = txtTen_Doi_Tuong1.Value;
            LocalMasterRow[EZInvoiceColumns.NameEnglish] = txtTen_Doi_Tuong2.Value;
            LocalMasterRow[EZInvoiceColumns.Description] = txtDien_Giai.Value;
            LocalMasterRow[EZInvoiceColumns.Description2] = txtDien_Giai_Nt.Value;
            LocalMasterRow[EZInvoiceColumns.TotalAmount] = txtTong_Ps_Nt.Value;
            LocalMasterRow[EZInvoiceColumns.TotalLocalAmount] = txtTong_Ps.Value;
            LocalMasterRow[EZInvoiceColumns.Category1] = txtMa_Loai1.Value;
            LocalMasterRow[EZInvoiceColumns.Category2] = txtMa_Loai2.Value;
            LocalMasterRow[EZInvoiceColumns.Category3] = txtMa_Loai3.Value;
            LocalMasterRow[EZInvoiceColumns.UserName] = EZInstance.UserName;
            // The master row and the detail table are saved together. When saving succeeds, the
            // base OnSave decides the result. When it fails, a message is shown and the save is
            // refused.
            if (LocalInvoiceDataAccess.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow, EZInstance.Subsidiary, EZInstance.UserName, LocalMasterRow, LocalDetailTable))
            {
                return base.OnSave();
            }
            MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        /// <summary>
        /// Runs when the header currency box is validated. It does nothing unless the value changed
        /// and an invoice is loaded. The header currency and the rate box are reset to the book
        /// rate, and the rate state is set directly. Each live line that still carried the old
        /// currency gets the new code and rates, and is recalculated as an amount edit, so its
        /// foreign amount stays and its local figures follow. The totals are refreshed afterwards.
        /// </summary>
        private void RefreshTranCurrency(object sender, EventArgs e)
        {
            if (EZInvoiceParameters == null || LocalMasterRow == null || !txtMa_Nt.ValueChanged) return;
            TranCurrencyCode = txtMa_Nt.Text;
            txtTy_Gia.Value = ExchangeRateOfBook;
            // Assigned directly rather than through the setter, so no rate is looked up here and
            // the book rate below is used.
            CurrentExchangeRateColumnName = TranCurrencyCode;
            SetLocalExchangeTypeIsConverted(ExchangeType);
            SetExchangeRate(ExchangeRateOfBook);
            foreach (DataRow LocalRow in LocalDetailTable.Rows)
            {
                if (LocalRow.RowState != DataRowState.Deleted)
                {
                    // A line counts as carrying the old currency when the values are equal as
                    // objects or have the same text.
                    if (txtMa_Nt.OldValue.Equals(LocalRow[EZInvoiceColumns.CurrencyCode]) || txtMa_Nt.OldValue.ToString() == LocalRow[EZInvoiceColumns.CurrencyCode].ToString())
                    {
                        LocalRow[EZInvoiceColumns.CurrencyCode] = txtMa_Nt.Value;
                        LocalRow[EZInvoiceColumns.ExchangeRate] = ExchangeRateOfBook;
                        LocalRow[EZInvoiceColumns.AccountExchangeRate] = decimal.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
                        ConvertChosenTable(LocalRow, 3);
                    }
                }
            }
            UpdateMasterTable();
        }

        /// <summary>
        /// Runs when the rate box is validated with a changed value. The new value becomes the book
        /// rate. Each live line in the header currency gets it and is recalculated as an amount
        /// edit, then the totals are refreshed. The stored rate is updated inside the loop, so it
        /// changes only when at least one line matches.
        /// </summary>
        private void ExchangeRateOfBookValidated(object sender, EventArgs e)
        {
            if (!txtTy_Gia.ValueChanged) return;
            ExchangeRateOfBook = (decimal)txtTy_Gia.Value;
            foreach (DataRow LocalRow in LocalDetailTable.Rows)
            {
                if (LocalRow.RowState != DataRowState.Deleted)
                {
                    // The first test matches the current header currency and the second matches
                    // the text of the previous one, so lines still in either currency are updated.
                    if (txtMa_Nt.Value.Equals(LocalRow[EZInvoiceColumns.CurrencyCode]) || txtMa_Nt.OldValue.ToString() == LocalRow[EZInvoiceColumns.CurrencyCode].ToString())
                    {
                        LocalRow[EZInvoiceColumns.ExchangeRate] = ExchangeRateOfBook;
                        LocalRow[EZInvoiceColumns.AccountExchangeRate] = decimal.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
                        SetExchangeRate(ExchangeRateOfBook);
                        ConvertChosenTable(LocalRow, 3);
                    }
                }
            }
            UpdateMasterTable();
        }

        /// <summary>
        /// Runs when the header department is validated with a changed value. Lines that carried
        /// the old department take the new code and name, and lines with another department keep
        /// theirs. With the header changed from A to B, lines A and C become B and C.
        /// </summary>
        private void ChangedDepartmentCode(object sender, EventArgs e)
        {
            if (!txtMa_Bo_Phan.ValueChanged) return;
            foreach (DataRow LocalRow in LocalDetailTable.Rows)
            {
                if (LocalRow.RowState != DataRowState.Deleted)
                {
                    if (txtMa_Bo_Phan.OldValue.Equals(LocalRow[EZInvoiceColumns.DepartmentCode]) || txtMa_Bo_Phan.OldValue.ToString() == LocalRow[EZInvoiceColumns.DepartmentCode].ToString())
                    {
                        LocalRow[EZInvoiceColumns.DepartmentCode] = txtMa_Bo_Phan.Value;
                        LocalRow[EZInvoiceColumns.DepartmentName] = txtTen_Bo_Phan.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the header contract is validated with a changed value. Lines that carried the
        /// old contract take the new code and name, and the others keep theirs.
        /// </summary>
        private void ChangedContractCode(object sender, EventArgs e)
        {
            if (!txtMa_Hop_Dong.ValueChanged) return;
            foreach (DataRow LocalRow in LocalDetailTable.Rows)
            {
                if (LocalRow.RowState != DataRowState.Deleted)
                {
                    if (txtMa_Hop_Dong.OldValue.Equals(LocalRow[EZInvoiceColumns.ContractCode]) || txtMa_Hop_Dong.OldValue.ToString() == LocalRow[EZInvoiceColumns.ContractCode].ToString())
                    {
                        LocalRow[EZInvoiceColumns.ContractCode] = txtMa_Hop_Dong.Value;
                        LocalRow[EZInvoiceColumns.ContractName] = txtTen_Hop_Dong.Value;
                    }
                }
            }
        }

        /// <summary>
        /// After the object code changes, the first name box takes the looked-up Vietnamese name.
        /// If that field is DBNull it takes the name shown beside the code instead. The second box
        /// takes the English name.
        /// </summary>
        private void RefreshObjectName(object sender, EventArgs e)
        {
            if (!txtMa_Doi_Tuong.ValueChanged) return;
            txtTen_Doi_Tuong1.Value = txtMa_Doi_Tuong.GetFieldData(EZInvoiceColumns.NameVietnamese).Equals(DBNull.Value) ? txtTen_Doi_Tuong.Value : txtMa_Doi_Tuong.GetFieldData(EZInvoiceColumns.NameVietnamese);
            txtTen_Doi_Tuong2.Value = txtMa_Doi_Tuong.GetFieldData(EZInvoiceColumns.NameEnglish);
        }

        /// <summary>
        /// Runs for the first description box. Lines whose Description still equals the old header
        /// text take the new text, and lines edited separately keep theirs.
        /// </summary>
        private void ChangedDescription2(object sender, EventArgs e)
        {
            if (!txtDien_Giai.ValueChanged) return;
            foreach (DataRow LocalRow in LocalDetailTable.Rows)
            {
                if (LocalRow.RowState != DataRowState.Deleted)
                {
                    if (txtDien_Giai.OldValue.Equals(LocalRow[EZInvoiceColumns.Description]) || txtDien_Giai.OldValue.ToString() == LocalRow[EZInvoiceColumns.Description].ToString())
                    {
                        LocalRow[EZInvoiceColumns.Description] = txtDien_Giai.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Runs for the second description box and copies a new header text into each line whose
        /// Description2 still equals the old one.
        /// </summary>
        private void ChangedDescription2Translator(object sender, EventArgs e)
        {
            if (!txtDien_Giai_Nt.ValueChanged) return;
            foreach (DataRow LocalRow in LocalDetailTable.Rows)
            {
                if (LocalRow.RowState != DataRowState.Deleted)
                {
                    if (txtDien_Giai_Nt.OldValue.Equals(LocalRow[EZInvoiceColumns.Description2]) || txtDien_Giai_Nt.OldValue.ToString() == LocalRow[EZInvoiceColumns.Description2].ToString())
                    {
                        LocalRow[EZInvoiceColumns.Description2] = txtDien_Giai_Nt.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the F6 item. A filter dialog opens, and if it is accepted, lines are fetched for
        /// the date and the chosen warehouse, item, quantity and user. Live rows without an item
        /// code are deleted. The fetched lines are appended after the highest remaining order as
        /// BAN_HANG lines with the chosen account and zero prices and amounts. For example, with
        /// live orders 1 and 2 and a blank row 3, three fetched lines get orders 3, 4 and 5.
        /// </summary>
        private void CTNXXKDM1_ChangeUserCheckBox_Click(object sender, EventArgs e)
        {
            FormCTNBXKDMFilter LocalFilterForm = new FormCTNBXKDMFilter();
            LocalFilterForm.ShowDialog();
            if (LocalFilterForm.CheckAccepted)
            {
                DataTable LocalSaveTable = LocalInvoiceDataAccess.CTNXXKDMTable_Get(EZInstance.Subsidiary, txtNgay_Ct.Value, LocalFilterForm.LocalWarehouse, LocalFilterForm.LocalItemcode, LocalFilterForm.LocalQuantity, EZInstance.UserName);
                int ln_Last_Detail_Order = 0;
                // Rows are collected first and deleted afterwards, because deleting an added row
                // removes it from Rows, which would break the running foreach.
                List<DataRow> DeletedRowList = new List<DataRow>();
                foreach (DataRow LocalRow in LocalDetailTable.Rows)
                {
                    if (LocalRow.RowState != DataRowState.Deleted)
                    {
                        if (string.IsNullOrEmpty(LocalRow[EZInvoiceColumns.ItemCode].ToString()))
                        {
                            DeletedRowList.Add(LocalRow);
                        }
                        else if ((int)LocalRow[EZInvoiceColumns.DetailOrder] > ln_Last_Detail_Order)
                        {
                            ln_Last_Detail_Order = (int)LocalRow[EZInvoiceColumns.DetailOrder];
                        }
                    }
                }
                foreach (DataRow LocalRow in DeletedRowList)
                {
                    LocalRow.Delete();
                }
                DataRow LocalInvoiceLine;
                DataRow NewRow;
                for (int i = 0; i < LocalSaveTable.Rows.Count; i++)
                {
                    LocalInvoiceLine = LocalSaveTable.Rows[i];
                    NewRow = LocalDetailTable.NewRow();
                    NewRow[EZInvoiceColumns.RecordId] = LocalInvoiceLine[EZInvoiceColumns.RecordId];
                    // i starts at 0, so the first imported line takes the number just after the
                    // highest remaining order.
                    NewRow[EZInvoiceColumns.DetailOrder] = ln_Last_Detail_Order + i + 1;
                    NewRow[EZInvoiceColumns.LineType] = InvoiceCodes.BAN_HANG;
                    NewRow[EZInvoiceColumns.Account] = LocalFilterForm.LocalAccount;
                    NewRow[EZInvoiceColumns.ItemCode] = LocalInvoiceLine[EZInvoiceColumns.ItemCode];
                    NewRow[EZInvoiceColumns.ItemName] = LocalInvoiceLine[EZInvoiceColumns.ItemName];
                    NewRow[EZInvoiceColumns.Unit] = LocalInvoiceLine[EZInvoiceColumns.Unit];
                    NewRow[EZInvoiceColumns.CurrencyCode] = txtMa_Nt.Value;
                    NewRow[EZInvoiceColumns.ExchangeRate] = txtTy_Gia.Value;
                    NewRow[EZInvoiceColumns.AccountExchangeRate] = decimal.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
                    NewRow[EZInvoiceColumns.ConversionFactor] = 1;
                    NewRow[EZInvoiceColumns.DepartmentCode] = txtMa_Bo_Phan.Value;
                    // The contract chosen in the filter wins. Without one, the header contract is
                    // used.
                    NewRow[EZInvoiceColumns.ContractCode] = string.IsNullOrEmpty(LocalFilterForm.LocalContract) ? txtMa_Hop_Dong.Value : LocalFilterForm.LocalContract;
                    NewRow[EZInvoiceColumns.WarehouseCode] = LocalFilterForm.LocalWarehouse;
                    // Both quantities come from the fetched base quantity, which matches the
                    // conversion factor of 1 set above.
                    NewRow[EZInvoiceColumns.Quantity] = LocalInvoiceLine[EZInvoiceColumns.BaseQuantity];
                    NewRow[EZInvoiceColumns.Price] = 0;
                    NewRow[EZInvoiceColumns.LocalPrice] = 0;
                    NewRow[EZInvoiceColumns.BaseQuantity] = LocalInvoiceLine[EZInvoiceColumns.BaseQuantity];
                    NewRow[EZInvoiceColumns.BasePrice] = 0;
                    NewRow[EZInvoiceColumns.LocalBasePrice] = 0;
                    NewRow[EZInvoiceColumns.Amount] = 0;
                    NewRow[EZInvoiceColumns.LocalAmount] = 0;
                    NewRow[EZInvoiceColumns.Description] = txtDien_Giai.Value;
                    NewRow[EZInvoiceColumns.Description2] = txtDien_Giai_Nt.Value;
                    NewRow[EZInvoiceColumns.Quality] = 0;
                    NewRow[EZInvoiceColumns.Damp] = 0;
                    NewRow[EZInvoiceColumns.Alcohol] = 0;
                    LocalDetailTable.Rows.Add(NewRow);
                }
                // The imported lines have an account but zero amounts, so the totals do not change
                // until prices or amounts are entered.
                UpdateMasterTable();
            }
        }

        /// <summary>
        /// Prepares the cell being entered. The unit cell gets its list of choices. The lot cell
        /// gets the table, the direction, the invoice keys, the date, the warehouse, the item and
        /// the detail table it needs for searching. The alternate quantity is locked at 0 when the
        /// row has no Unit1. On BAN_HANG lines the expiry, quality, damp and alcohol cells are
        /// locked.
        /// </summary>
        private void grdDetail_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataRow LocalRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            if (e.ColumnIndex == Dvt.Index)
            {
                RefreshUnitInputMask();
            }
            // The lot search counts as output for BAN_HANG lines. The date cast needs a date in
            // the invoice date box.
            if (e.ColumnIndex == So_Lo.Index)
            {
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).TableName = EZInvoiceConstants.LotNumberTable;
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).IsOutput = LocalRow[EZInvoiceColumns.LineType].ToString() == InvoiceCodes.BAN_HANG;
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).InvoicePosted = LocalMasterRow[EZInvoiceColumns.Status];
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).InvoiceDate = (DateTime)txtNgay_Ct.Value;
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).MasterKey = SavedMasterOrder;
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).DetailKey = SavedDetailOrder;
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).InventoryCode = LocalRow[EZInvoiceColumns.WarehouseCode];
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).LocalItemCode = LocalRow[EZInvoiceColumns.ItemCode];
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).LocalDetailTable = LocalDetailTable;
            }
            else if (e.ColumnIndex == So_Luong2.Index)
            {
                // Without a second unit there is nothing to convert to, so the alternate quantity
                // is forced to 0 and locked.
                if (string.IsNullOrEmpty(LocalRow[EZInvoiceColumns.Unit1].ToString()))
                {
                    DetailGridBrowser.CurrentCell.Value = 0;
                    DetailGridBrowser.CurrentCell.ReadOnly = true;
                }
                else
                {
                    DetailGridBrowser.CurrentCell.ReadOnly = false;
                }
            }
            if (LocalRow[EZInvoiceColumns.LineType].ToString() == InvoiceCodes.BAN_HANG)
            {
                if (e.ColumnIndex == Han_Su_Dung.Index || e.ColumnIndex == Chat_Luong.Index || e.ColumnIndex == Do_Am.Index || e.ColumnIndex == Do_Con.Index)
                {
                    DetailGridBrowser.CurrentCell.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Sends each finished cell edit to its recalculation. An account edit refreshes only the
        /// totals, because the account decides whether a line counts. An item edit goes through
        /// ChangedItemCode and a unit edit through ChangedUnit. Quantity, price and amount edits
        /// run modes 1, 2 and 3 and then refresh the totals.
        /// </summary>
        private void grdDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == Tk.Index)
            {
                UpdateMasterTable();
            }
            else if (e.ColumnIndex == Ma_Vt.Index)
            {
                ChangedItemCode();
            }
            else if (e.ColumnIndex == Dvt.Index)
            {
                ChangedUnit();
            }
            else if (e.ColumnIndex == So_Luong.Index)
            {
                ConvertChosenTable(1);
                UpdateMasterTable();
            }
            else if (e.ColumnIndex == Gia_Nt.Index)
            {
                ConvertChosenTable(2);
                UpdateMasterTable();
            }
            else if (e.ColumnIndex == Tien_Nt.Index)
            {
                ConvertChosenTable(3);
                UpdateMasterTable();
            }
        }

        /// <summary>
        /// Runs when the user leaves the grid's bottom-left cell. The grid moves on as usual when
        /// it has a single row, when the current row has an account, or when the active control
        /// holds text. Otherwise the totals are refreshed, focus goes to txtMa_Loai1 and the grid
        /// is told to delete the current empty row. That row has no account, so the totals leave it
        /// out either way.
        /// </summary>
        private void grdDetail_AlterEndDeleteRow(object sender, EventArgs e)
        {
            if (DetailGridBrowser.Rows.Count == 1 || !string.IsNullOrEmpty(((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row[EZInvoiceColumns.Account].ToString()) || !string.IsNullOrEmpty(ActiveControl.Text))
            {
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
            }
            else if (UpdateMasterTable())
            {
                txtMa_Loai1.Focus();
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
            }
        }

        /// <summary>
        /// Runs when the user leaves the rightmost cell. If NewRowCreation added a row, the grid is
        /// already on it and goes to its first cell. Otherwise the cursor goes to the first cell of
        /// the next row.
        /// </summary>
        private void grdDetail_AlterEndAddRow(object sender, EventArgs e)
        {
            if (NewRowCreation(false))
            {
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
            }
            else
            {
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
            }
        }

        /// <summary>
        /// Releases the components container when disposing, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region - Component Designer -

        /// <summary>
        /// Creates and places the controls and grid columns, then wires the handlers. Each header
        /// field's Validated event goes to its propagate handler, and the grid's right-leave and
        /// bottom-left-leave events go to the add-row and delete-row handlers. The grid does not
        /// let the user add or delete rows, so rows change only through those handlers. Column
        /// header texts set here are replaced by TitleComponent, and the currency box's choices are
        /// replaced in each constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTNBEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtTong_Ps_Nt = new RALNOBEX.Controls.TextNumeric();
            this.txtTong_Ps = new RALNOBEX.Controls.TextNumeric();
            this.grdDetail = new RALNOBEX.Controls.GridDetail();
            this.Dk_To_Chuc = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.Tk = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ma_Bp = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ma_Hd = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ma_Vt = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ten_Vt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dvt = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.Bao_Hiem = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Ma_Kho = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.So_Lo = new RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn();
            this.Han_Su_Dung = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.Chat_Luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Do_Am = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Do_Con = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.So_Luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.So_Luong2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Gia_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Dien_Giai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dien_Giai_Nt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tien_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.txtDien_Giai_Nt = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.txtTen_Doi_Tuong2 = new RALNOBEX.Controls.TextControl();
            this.txtTen_Doi_Tuong1 = new RALNOBEX.Controls.TextControl();
            this.txtTen_Doi_Tuong = new RALNOBEX.Controls.TextControl();
            this.txtTen_Hop_Dong = new RALNOBEX.Controls.TextControl();
            this.txtTen_Bo_Phan = new RALNOBEX.Controls.TextControl();
            this.lblDien_Giai_Nt = new RALNOBEX.Controls.LabelControl();
            this.lblTong_Ps = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Doi_Tuong = new RALNOBEX.Controls.TextSearch();
            this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
            this.lblTen_Doi_Tuong2 = new RALNOBEX.Controls.LabelControl();
            this.lblTen_Doi_Tuong1 = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Doi_Tuong = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Hop_Dong = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Hop_Dong = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Bo_Phan = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Bo_Phan = new RALNOBEX.Controls.LabelControl();
            this.txtTy_Gia = new RALNOBEX.Controls.TextNumeric();
            this.lblTy_Gia = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Nt = new RALNOBEX.Controls.TextOption();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 19;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 20;
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 21;
            // 
            // txtTong_Ps_Nt
            // 
            this.txtTong_Ps_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTong_Ps_Nt.BackColor = System.Drawing.Color.White;
            this.txtTong_Ps_Nt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTong_Ps_Nt.ForeColor = System.Drawing.Color.Black;
            this.txtTong_Ps_Nt.Location = new System.Drawing.Point(813, 605);
            this.txtTong_Ps_Nt.Name = "txtTong_Ps_Nt";
            this.txtTong_Ps_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTong_Ps_Nt.OldValue = null;
            this.txtTong_Ps_Nt.ReadOnly = true;
            this.txtTong_Ps_Nt.Size = new System.Drawing.Size(90, 20);
            this.txtTong_Ps_Nt.TabIndex = 85;
            this.txtTong_Ps_Nt.TabStop = false;
            this.txtTong_Ps_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTong_Ps_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTong_Ps_Nt.Value = resources.GetObject("txtTong_Ps_Nt.Value");
            // 
            // txtTong_Ps
            // 
            this.txtTong_Ps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTong_Ps.BackColor = System.Drawing.Color.White;
            this.txtTong_Ps.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTong_Ps.ForeColor = System.Drawing.Color.Black;
            this.txtTong_Ps.Location = new System.Drawing.Point(904, 605);
            this.txtTong_Ps.Name = "txtTong_Ps";
            this.txtTong_Ps.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTong_Ps.OldValue = null;
            this.txtTong_Ps.ReadOnly = true;
            this.txtTong_Ps.Size = new System.Drawing.Size(90, 20);
            this.txtTong_Ps.TabIndex = 86;
            this.txtTong_Ps.TabStop = false;
            this.txtTong_Ps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTong_Ps.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtTong_Ps.Value = resources.GetObject("txtTong_Ps.Value");
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetail.CheckAutoSize = true;
            this.grdDetail.CheckColor = false;
            this.grdDetail.ColumnHeadersHeight = 46;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Dk_To_Chuc,
            this.Tk,
            this.Ma_Bp,
            this.Ma_Hd,
            this.Ma_Vt,
            this.Ten_Vt,
            this.Dvt,
            this.Bao_Hiem,
            this.Ma_Kho,
            this.So_Lo,
            this.Han_Su_Dung,
            this.Chat_Luong,
            this.Do_Am,
            this.Do_Con,
            this.So_Luong,
            this.So_Luong2,
            this.Gia_Nt,
            this.Dien_Giai,
            this.Dien_Giai_Nt,
            this.Tien_Nt});
            this.grdDetail.FirstColumnIndex = 1;
            this.grdDetail.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 260);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Size = new System.Drawing.Size(1006, 338);
            this.grdDetail.TabIndex = 15;
            this.grdDetail.CellRightLeaved += new System.EventHandler(this.grdDetail_AlterEndAddRow);
            this.grdDetail.CellBottomLeftLeaved += new System.EventHandler(this.grdDetail_AlterEndDeleteRow);
            // 
            // Dk_To_Chuc
            // 
            this.Dk_To_Chuc.DataPropertyName = EZInvoiceColumns.LineType;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Dk_To_Chuc.DefaultCellStyle = dataGridViewCellStyle1;
            this.Dk_To_Chuc.DisabledForeColor = System.Drawing.Color.Blue;
            this.Dk_To_Chuc.HeaderText = "L";
            this.Dk_To_Chuc.InputMask = "";
            this.Dk_To_Chuc.Name = "Dk_To_Chuc";
            this.Dk_To_Chuc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Dk_To_Chuc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Dk_To_Chuc.UserTextLength = EZInstance.TextControlLength.None;
            this.Dk_To_Chuc.Width = 35;
            // 
            // Tk
            // 
            this.Tk.DataPropertyName = EZInvoiceColumns.Account;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Tk.DefaultCellStyle = dataGridViewCellStyle2;
            this.Tk.DestinationFields = EZInvoiceConstants.AccountNameVietnamese;
            this.Tk.DisabledForeColor = System.Drawing.Color.Blue;
            this.Tk.EmptyIsValid = true;
            this.Tk.FirstFilter = EZInvoiceConstants.AccountFilter;
            this.Tk.HeaderText = "Mã khách";
            this.Tk.Name = "Tk";
            this.Tk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Tk.SourceFields = EZInvoiceConstants.AccountNameVietnamese;
            this.Tk.TableName = EZInvoiceConstants.AccountTable;
            this.Tk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Tk.Width = 20;
            // 
            // Ma_Bp
            // 
            this.Ma_Bp.DataPropertyName = EZInvoiceColumns.DepartmentCode;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Bp.DefaultCellStyle = dataGridViewCellStyle3;
            this.Ma_Bp.DestinationFields = EZInvoiceColumns.DepartmentName;
            this.Ma_Bp.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Bp.EmptyIsValid = true;
            this.Ma_Bp.HeaderText = "Nhóm khách";
            this.Ma_Bp.Name = "Ma_Bp";
            this.Ma_Bp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Bp.SourceFields = EZInvoiceColumns.DepartmentName;
            this.Ma_Bp.TableName = EZInvoiceConstants.DepartmentTable;
            this.Ma_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Bp.Width = 29;
            // 
            // Ma_Hd
            // 
            this.Ma_Hd.DataPropertyName = EZInvoiceColumns.ContractCode;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Hd.DefaultCellStyle = dataGridViewCellStyle4;
            this.Ma_Hd.DestinationFields = EZInvoiceColumns.ContractName;
            this.Ma_Hd.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Hd.EmptyIsValid = true;
            this.Ma_Hd.HeaderText = "Tên khách";
            this.Ma_Hd.Name = "Ma_Hd";
            this.Ma_Hd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Hd.SourceFields = EZInvoiceColumns.ContractName;
            this.Ma_Hd.TableName = EZInvoiceConstants.ContractTable;
            this.Ma_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Hd.Width = 29;
            // 
            // Ma_Vt
            // 
            this.Ma_Vt.DataPropertyName = EZInvoiceColumns.ItemCode;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Vt.DefaultCellStyle = dataGridViewCellStyle5;
            this.Ma_Vt.DestinationFields = EZInvoiceConstants.ItemNameVietnamese;
            this.Ma_Vt.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Vt.FirstFilter = EZInvoiceConstants.ActiveFilter;
            this.Ma_Vt.HeaderText = "Mã CP, Phí";
            this.Ma_Vt.Name = "Ma_Vt";
            this.Ma_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Vt.SourceFields = EZInvoiceConstants.ItemNameVietnamese;
            this.Ma_Vt.TableName = EZInvoiceConstants.ItemTable;
            this.Ma_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Vt.Width = 29;
            // 
            // Ten_Vt
            // 
            this.Ten_Vt.DataPropertyName = EZInvoiceColumns.ItemName;
            this.Ten_Vt.HeaderText = "stt_Rec";
            this.Ten_Vt.Name = "Ten_Vt";
            this.Ten_Vt.ReadOnly = true;
            this.Ten_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ten_Vt.Width = 96;
            // 
            // Dvt
            // 
            this.Dvt.DataPropertyName = EZInvoiceColumns.Unit;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dvt.DefaultCellStyle = dataGridViewCellStyle6;
            this.Dvt.DisabledForeColor = System.Drawing.Color.Blue;
            this.Dvt.HeaderText = "Mã Nt";
            this.Dvt.Name = "Dvt";
            this.Dvt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Dvt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Dvt.UserTextLength = EZInstance.TextControlLength.None;
            this.Dvt.Width = 16;
            // 
            // Bao_Hiem
            // 
            this.Bao_Hiem.AllowNegative = false;
            this.Bao_Hiem.DataPropertyName = EZInvoiceColumns.Insurance;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Bao_Hiem.DefaultCellStyle = dataGridViewCellStyle7;
            this.Bao_Hiem.HeaderText = "Tỷ Giá";
            this.Bao_Hiem.Name = "Bao_Hiem";
            this.Bao_Hiem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Bao_Hiem.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.Bao_Hiem.Width = 16;
            this.Bao_Hiem.ZeroIsValid = true;
            // 
            // Ma_Kho
            // 
            this.Ma_Kho.DataPropertyName = EZInvoiceColumns.WarehouseCode;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Kho.DefaultCellStyle = dataGridViewCellStyle8;
            this.Ma_Kho.DestinationFields = EZInvoiceConstants.InventoryNameVietnamese;
            this.Ma_Kho.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Kho.HeaderText = "Mã Kênh, Phí";
            this.Ma_Kho.Name = "Ma_Kho";
            this.Ma_Kho.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Kho.SourceFields = EZInvoiceConstants.InventoryNameVietnamese;
            this.Ma_Kho.TableName = EZInvoiceConstants.InventoryTable;
            this.Ma_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Kho.Width = 29;
            // 
            // So_Lo
            // 
            this.So_Lo.DataPropertyName = EZInvoiceColumns.LotNumber;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.So_Lo.DefaultCellStyle = dataGridViewCellStyle9;
            this.So_Lo.DestinationFields = EZInvoiceColumns.LotNumberName;
            this.So_Lo.DisabledForeColor = System.Drawing.Color.Blue;
            this.So_Lo.EmptyIsValid = true;
            this.So_Lo.HeaderText = "Số lô";
            this.So_Lo.LocalWorkArea = RALNOBEX.Controls.ChildGridControls.SearchColumn.WorkingQueryType.FirstField;
            this.So_Lo.Name = "So_Lo";
            this.So_Lo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.So_Lo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.So_Lo.SourceFields = EZInvoiceColumns.LotNumberName;
            this.So_Lo.Width = 29;
            // 
            // Han_Su_Dung
            // 
            this.Han_Su_Dung.DataPropertyName = EZInvoiceColumns.ExpiryDate;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Han_Su_Dung.DefaultCellStyle = dataGridViewCellStyle10;
            this.Han_Su_Dung.HeaderText = "Hạn SD";
            this.Han_Su_Dung.Name = "Han_Su_Dung";
            this.Han_Su_Dung.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Han_Su_Dung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Han_Su_Dung.Width = 62;
            // 
            // Chat_Luong
            // 
            this.Chat_Luong.DataPropertyName = EZInvoiceColumns.Quality;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Chat_Luong.DefaultCellStyle = dataGridViewCellStyle11;
            this.Chat_Luong.HeaderText = "Gia2";
            this.Chat_Luong.Name = "Chat_Luong";
            this.Chat_Luong.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Chat_Luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Chat_Luong.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.Chat_Luong.Width = 17;
            // 
            // Do_Am
            // 
            this.Do_Am.DataPropertyName = EZInvoiceColumns.Damp;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Do_Am.DefaultCellStyle = dataGridViewCellStyle12;
            this.Do_Am.HeaderText = "gia_Nt2";
            this.Do_Am.Name = "Do_Am";
            this.Do_Am.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Do_Am.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Do_Am.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.Do_Am.Width = 17;
            // 
            // Do_Con
            // 
            this.Do_Con.DataPropertyName = EZInvoiceColumns.Alcohol;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Do_Con.DefaultCellStyle = dataGridViewCellStyle13;
            this.Do_Con.FillWeight = 90F;
            this.Do_Con.HeaderText = "Ty_Gia_Tk";
            this.Do_Con.Name = "Do_Con";
            this.Do_Con.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Do_Con.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Do_Con.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.Do_Con.Width = 17;
            // 
            // So_Luong
            // 
            this.So_Luong.DataPropertyName = EZInvoiceColumns.Quantity;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.So_Luong.DefaultCellStyle = dataGridViewCellStyle14;
            this.So_Luong.FillWeight = 90F;
            this.So_Luong.HeaderText = "So_Luong_Thuc_Xuat";
            this.So_Luong.Name = "So_Luong";
            this.So_Luong.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.So_Luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.So_Luong.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.So_Luong.Width = 40;
            this.So_Luong.ZeroIsValid = true;
            // 
            // So_Luong2
            // 
            this.So_Luong2.DataPropertyName = EZInvoiceColumns.Quantity;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.So_Luong2.DefaultCellStyle = dataGridViewCellStyle15;
            this.So_Luong2.Name = "So_Luong2";
            this.So_Luong2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.So_Luong2.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.So_Luong2.Width = 40;
            this.So_Luong2.ZeroIsValid = true;
            // 
            // Gia_Nt
            // 
            this.Gia_Nt.DataPropertyName = EZInvoiceColumns.Price;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Gia_Nt.DefaultCellStyle = dataGridViewCellStyle16;
            this.Gia_Nt.Name = "Gia_Nt";
            this.Gia_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Gia_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.Gia_Nt.Width = 44;
            this.Gia_Nt.ZeroIsValid = true;
            // 
            // Dien_Giai
            // 
            this.Dien_Giai.DataPropertyName = EZInvoiceColumns.Description;
            this.Dien_Giai.Name = "Dien_Giai";
            this.Dien_Giai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Dien_Giai.Width = 174;
            // 
            // Dien_Giai_Nt
            // 
            this.Dien_Giai_Nt.DataPropertyName = EZInvoiceColumns.Description2;
            this.Dien_Giai_Nt.HeaderText = EZInvoiceColumns.Description2;
            this.Dien_Giai_Nt.Name = "Dien_Giai_Nt";
            this.Dien_Giai_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Dien_Giai_Nt.Width = 174;
            // 
            // Tien_Nt
            // 
            this.Tien_Nt.DataPropertyName = EZInvoiceColumns.Amount;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Tien_Nt.DefaultCellStyle = dataGridViewCellStyle17;
            this.Tien_Nt.HeaderText = "Thành tiền";
            this.Tien_Nt.Name = "Tien_Nt";
            this.Tien_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Tien_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.Tien_Nt.Width = 50;
            this.Tien_Nt.ZeroIsValid = true;
            // 
            // txtDien_Giai_Nt
            // 
            this.txtDien_Giai_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai_Nt.ButtonTranslatorIsShowed = true;
            this.txtDien_Giai_Nt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDien_Giai_Nt.Location = new System.Drawing.Point(594, 234);
            this.txtDien_Giai_Nt.MaxLength = 254;
            this.txtDien_Giai_Nt.Name = "txtDien_Giai_Nt";
            this.txtDien_Giai_Nt.OldValue = null;
            this.txtDien_Giai_Nt.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai_Nt.TabIndex = 14;
            this.txtDien_Giai_Nt.TargetTranslatorTextBox = this.txtDien_Giai;
            this.txtDien_Giai_Nt.TranslatorReversed = true;
            this.txtDien_Giai_Nt.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai_Nt.Value = resources.GetObject("txtDien_Giai_Nt.Value");
            this.txtDien_Giai_Nt.Validated += new System.EventHandler(this.ChangedDescription2Translator);
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.ButtonTranslatorIsShowed = true;
            this.txtDien_Giai.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(99, 234);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai.TabIndex = 13;
            this.txtDien_Giai.TargetTranslatorTextBox = this.txtDien_Giai_Nt;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
            this.txtDien_Giai.Validated += new System.EventHandler(this.ChangedDescription2);
            // 
            // txtTen_Doi_Tuong2
            // 
            this.txtTen_Doi_Tuong2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Doi_Tuong2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Doi_Tuong2.Location = new System.Drawing.Point(594, 202);
            this.txtTen_Doi_Tuong2.MaxLength = 128;
            this.txtTen_Doi_Tuong2.Name = "txtTen_Doi_Tuong2";
            this.txtTen_Doi_Tuong2.OldValue = null;
            this.txtTen_Doi_Tuong2.Size = new System.Drawing.Size(400, 20);
            this.txtTen_Doi_Tuong2.TabIndex = 12;
            this.txtTen_Doi_Tuong2.TargetTranslatorTextBox = null;
            this.txtTen_Doi_Tuong2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Doi_Tuong2.Value = resources.GetObject("txtTen_Doi_Tuong2.Value");
            // 
            // txtTen_Doi_Tuong1
            // 
            this.txtTen_Doi_Tuong1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Doi_Tuong1.Location = new System.Drawing.Point(99, 202);
            this.txtTen_Doi_Tuong1.MaxLength = 128;
            this.txtTen_Doi_Tuong1.Name = "txtTen_Doi_Tuong1";
            this.txtTen_Doi_Tuong1.OldValue = null;
            this.txtTen_Doi_Tuong1.Size = new System.Drawing.Size(400, 20);
            this.txtTen_Doi_Tuong1.TabIndex = 11;
            this.txtTen_Doi_Tuong1.TargetTranslatorTextBox = null;
            this.txtTen_Doi_Tuong1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Doi_Tuong1.Value = resources.GetObject("txtTen_Doi_Tuong1.Value");
            // 
            // txtTen_Doi_Tuong
            // 
            this.txtTen_Doi_Tuong.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Doi_Tuong.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Doi_Tuong.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Doi_Tuong.Enabled = false;
            this.txtTen_Doi_Tuong.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Doi_Tuong.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Doi_Tuong.Location = new System.Drawing.Point(223, 173);
            this.txtTen_Doi_Tuong.Name = "txtTen_Doi_Tuong";
            this.txtTen_Doi_Tuong.OldValue = null;
            this.txtTen_Doi_Tuong.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Doi_Tuong.TabIndex = 72;
            this.txtTen_Doi_Tuong.TargetTranslatorTextBox = null;
            this.txtTen_Doi_Tuong.Value = resources.GetObject("txtTen_Doi_Tuong.Value");
            // 
            // txtTen_Hop_Dong
            // 
            this.txtTen_Hop_Dong.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Hop_Dong.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Hop_Dong.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Hop_Dong.Enabled = false;
            this.txtTen_Hop_Dong.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Hop_Dong.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Hop_Dong.Location = new System.Drawing.Point(223, 141);
            this.txtTen_Hop_Dong.Name = "txtTen_Hop_Dong";
            this.txtTen_Hop_Dong.OldValue = null;
            this.txtTen_Hop_Dong.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Hop_Dong.TabIndex = 73;
            this.txtTen_Hop_Dong.TargetTranslatorTextBox = null;
            this.txtTen_Hop_Dong.Value = resources.GetObject("txtTen_Hop_Dong.Value");
            // 
            // txtTen_Bo_Phan
            // 
            this.txtTen_Bo_Phan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Bo_Phan.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Bo_Phan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Bo_Phan.Enabled = false;
            this.txtTen_Bo_Phan.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Bo_Phan.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bo_Phan.Location = new System.Drawing.Point(223, 109);
            this.txtTen_Bo_Phan.Name = "txtTen_Bo_Phan";
            this.txtTen_Bo_Phan.OldValue = null;
            this.txtTen_Bo_Phan.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Bo_Phan.TabIndex = 74;
            this.txtTen_Bo_Phan.TargetTranslatorTextBox = null;
            this.txtTen_Bo_Phan.Value = resources.GetObject("txtTen_Bo_Phan.Value");
            // 
            // lblDien_Giai_Nt
            // 
            this.lblDien_Giai_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDien_Giai_Nt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDien_Giai_Nt.Location = new System.Drawing.Point(508, 230);
            this.lblDien_Giai_Nt.Name = "lblDien_Giai_Nt";
            this.lblDien_Giai_Nt.Size = new System.Drawing.Size(80, 28);
            this.lblDien_Giai_Nt.TabIndex = 65;
            this.lblDien_Giai_Nt.Text = "Diễn giải 2";
            this.lblDien_Giai_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDien_Giai_Nt.TextStringID = 286;
            // 
            // lblTong_Ps
            // 
            this.lblTong_Ps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTong_Ps.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTong_Ps.Location = new System.Drawing.Point(727, 601);
            this.lblTong_Ps.Name = "lblTong_Ps";
            this.lblTong_Ps.Size = new System.Drawing.Size(80, 28);
            this.lblTong_Ps.TabIndex = 61;
            this.lblTong_Ps.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTong_Ps.TextStringID = 21;
            // 
            // txtMa_Doi_Tuong
            // 
            this.txtMa_Doi_Tuong.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Doi_Tuong.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Doi_Tuong.EmptyIsValid = true;
            this.txtMa_Doi_Tuong.FieldDisplay = EZInvoiceColumns.ObjectName;
            this.txtMa_Doi_Tuong.FieldName = "";
            this.txtMa_Doi_Tuong.FirstFilter = EZInvoiceConstants.ActiveFilter;
            this.txtMa_Doi_Tuong.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Doi_Tuong.Location = new System.Drawing.Point(99, 170);
            this.txtMa_Doi_Tuong.MaxLength = 32;
            this.txtMa_Doi_Tuong.Name = "txtMa_Doi_Tuong";
            this.txtMa_Doi_Tuong.OldValue = null;
            this.txtMa_Doi_Tuong.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Doi_Tuong.TabIndex = 10;
            this.txtMa_Doi_Tuong.TableName = EZInvoiceConstants.ObjectTable;
            this.txtMa_Doi_Tuong.TargetTranslatorTextBox = null;
            this.txtMa_Doi_Tuong.TextDisplay = this.txtTen_Doi_Tuong;
            this.txtMa_Doi_Tuong.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Doi_Tuong.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Doi_Tuong.Value = resources.GetObject("txtMa_Doi_Tuong.Value");
            this.txtMa_Doi_Tuong.Validated += new System.EventHandler(this.RefreshObjectName);
            // 
            // lblDien_Giai
            // 
            this.lblDien_Giai.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDien_Giai.Location = new System.Drawing.Point(12, 230);
            this.lblDien_Giai.Name = "lblDien_Giai";
            this.lblDien_Giai.Size = new System.Drawing.Size(80, 28);
            this.lblDien_Giai.TabIndex = 66;
            this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 285;
            // 
            // lblTen_Doi_Tuong2
            // 
            this.lblTen_Doi_Tuong2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTen_Doi_Tuong2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTen_Doi_Tuong2.Location = new System.Drawing.Point(508, 198);
            this.lblTen_Doi_Tuong2.Name = "lblTen_Doi_Tuong2";
            this.lblTen_Doi_Tuong2.Size = new System.Drawing.Size(80, 28);
            this.lblTen_Doi_Tuong2.TabIndex = 70;
            this.lblTen_Doi_Tuong2.Text = "Tên dt2";
            this.lblTen_Doi_Tuong2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTen_Doi_Tuong2.TextStringID = 327;
            // 
            // lblTen_Doi_Tuong1
            // 
            this.lblTen_Doi_Tuong1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTen_Doi_Tuong1.Location = new System.Drawing.Point(12, 198);
            this.lblTen_Doi_Tuong1.Name = "lblTen_Doi_Tuong1";
            this.lblTen_Doi_Tuong1.Size = new System.Drawing.Size(80, 28);
            this.lblTen_Doi_Tuong1.TabIndex = 71;
            this.lblTen_Doi_Tuong1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Doi_Tuong1.TextStringID = 326;
            // 
            // lblMa_Doi_Tuong
            // 
            this.lblMa_Doi_Tuong.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_Doi_Tuong.Location = new System.Drawing.Point(12, 166);
            this.lblMa_Doi_Tuong.Name = "lblMa_Doi_Tuong";
            this.lblMa_Doi_Tuong.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Doi_Tuong.TabIndex = 69;
            this.lblMa_Doi_Tuong.Text = "Diễn giải";
            this.lblMa_Doi_Tuong.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Doi_Tuong.TextStringID = 325;
            // 
            // txtMa_Hop_Dong
            // 
            this.txtMa_Hop_Dong.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hop_Dong.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hop_Dong.EmptyIsValid = true;
            this.txtMa_Hop_Dong.FieldDisplay = EZInvoiceColumns.ContractName;
            this.txtMa_Hop_Dong.FieldName = "";
            this.txtMa_Hop_Dong.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Hop_Dong.FoundIsValid = true;
            this.txtMa_Hop_Dong.Location = new System.Drawing.Point(99, 138);
            this.txtMa_Hop_Dong.MaxLength = 32;
            this.txtMa_Hop_Dong.Name = "txtMa_Hop_Dong";
            this.txtMa_Hop_Dong.OldValue = null;
            this.txtMa_Hop_Dong.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Hop_Dong.TabIndex = 9;
            this.txtMa_Hop_Dong.TableName = EZInvoiceConstants.ContractTable;
            this.txtMa_Hop_Dong.TargetTranslatorTextBox = null;
            this.txtMa_Hop_Dong.TextDisplay = this.txtTen_Hop_Dong;
            this.txtMa_Hop_Dong.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hop_Dong.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hop_Dong.Value = resources.GetObject("txtMa_Hop_Dong.Value");
            this.txtMa_Hop_Dong.Validated += new System.EventHandler(this.ChangedContractCode);
            // 
            // lblMa_Hop_Dong
            // 
            this.lblMa_Hop_Dong.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_Hop_Dong.Location = new System.Drawing.Point(12, 134);
            this.lblMa_Hop_Dong.Name = "lblMa_Hop_Dong";
            this.lblMa_Hop_Dong.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Hop_Dong.TabIndex = 67;
            this.lblMa_Hop_Dong.Text = "Tên khách";
            this.lblMa_Hop_Dong.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hop_Dong.TextStringID = 324;
            // 
            // txtMa_Bo_Phan
            // 
            this.txtMa_Bo_Phan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bo_Phan.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bo_Phan.EmptyIsValid = true;
            this.txtMa_Bo_Phan.FieldDisplay = EZInvoiceColumns.DepartmentName;
            this.txtMa_Bo_Phan.FieldName = "";
            this.txtMa_Bo_Phan.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Bo_Phan.FoundIsValid = true;
            this.txtMa_Bo_Phan.Location = new System.Drawing.Point(99, 106);
            this.txtMa_Bo_Phan.MaxLength = 32;
            this.txtMa_Bo_Phan.Name = "txtMa_Bo_Phan";
            this.txtMa_Bo_Phan.OldValue = null;
            this.txtMa_Bo_Phan.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Bo_Phan.TabIndex = 8;
            this.txtMa_Bo_Phan.TableName = EZInvoiceConstants.DepartmentTable;
            this.txtMa_Bo_Phan.TargetTranslatorTextBox = null;
            this.txtMa_Bo_Phan.TextDisplay = this.txtTen_Bo_Phan;
            this.txtMa_Bo_Phan.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bo_Phan.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bo_Phan.Value = resources.GetObject("txtMa_Bo_Phan.Value");
            this.txtMa_Bo_Phan.Validated += new System.EventHandler(this.ChangedDepartmentCode);
            // 
            // lblMa_Bo_Phan
            // 
            this.lblMa_Bo_Phan.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_Bo_Phan.Location = new System.Drawing.Point(12, 102);
            this.lblMa_Bo_Phan.Name = "lblMa_Bo_Phan";
            this.lblMa_Bo_Phan.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Bo_Phan.TabIndex = 68;
            this.lblMa_Bo_Phan.Text = "Nhóm khách";
            this.lblMa_Bo_Phan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bo_Phan.TextStringID = 323;
            // 
            // txtTy_Gia
            // 
            this.txtTy_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTy_Gia.BackColor = System.Drawing.Color.White;
            this.txtTy_Gia.DisabledBackColor = System.Drawing.Color.Empty;
            this.txtTy_Gia.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTy_Gia.ForeColor = System.Drawing.Color.Black;
            this.txtTy_Gia.Location = new System.Drawing.Point(936, 74);
            this.txtTy_Gia.Name = "txtTy_Gia";
            this.txtTy_Gia.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTy_Gia.OldValue = null;
            this.txtTy_Gia.Size = new System.Drawing.Size(58, 20);
            this.txtTy_Gia.TabIndex = 7;
            this.txtTy_Gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTy_Gia.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.txtTy_Gia.Value = resources.GetObject("txtTy_Gia.Value");
            this.txtTy_Gia.Validated += new System.EventHandler(this.ExchangeRateOfBookValidated);
            // 
            // lblTy_Gia
            // 
            this.lblTy_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTy_Gia.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTy_Gia.Location = new System.Drawing.Point(823, 70);
            this.lblTy_Gia.Name = "lblTy_Gia";
            this.lblTy_Gia.Size = new System.Drawing.Size(80, 28);
            this.lblTy_Gia.TabIndex = 61;
            this.lblTy_Gia.Text = "Tỷ giá";
            this.lblTy_Gia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTy_Gia.TextStringID = 375;
            // 
            // txtMa_Nt
            // 
            this.txtMa_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Nt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Nt.InputMask = "+<VND,USD, ,JPY,EUR>+";
            this.txtMa_Nt.Location = new System.Drawing.Point(909, 74);
            this.txtMa_Nt.Name = "txtMa_Nt";
            this.txtMa_Nt.OldValue = null;
            this.txtMa_Nt.Size = new System.Drawing.Size(28, 20);
            this.txtMa_Nt.TabIndex = 6;
            this.txtMa_Nt.TargetTranslatorTextBox = null;
            this.txtMa_Nt.Text = "VND";
            this.txtMa_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMa_Nt.Value = "VND";
            this.txtMa_Nt.Validated += new System.EventHandler(this.RefreshTranCurrency);
            // 
            // FormCTNBEditor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.txtMa_Nt);
            this.Controls.Add(this.txtTong_Ps_Nt);
            this.Controls.Add(this.txtTy_Gia);
            this.Controls.Add(this.txtTong_Ps);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.txtDien_Giai_Nt);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtTen_Doi_Tuong2);
            this.Controls.Add(this.txtTen_Doi_Tuong1);
            this.Controls.Add(this.txtTen_Doi_Tuong);
            this.Controls.Add(this.txtTen_Hop_Dong);
            this.Controls.Add(this.txtTen_Bo_Phan);
            this.Controls.Add(this.lblDien_Giai_Nt);
            this.Controls.Add(this.lblTy_Gia);
            this.Controls.Add(this.lblTong_Ps);
            this.Controls.Add(this.txtMa_Doi_Tuong);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.lblTen_Doi_Tuong2);
            this.Controls.Add(this.lblTen_Doi_Tuong1);
            this.Controls.Add(this.lblMa_Doi_Tuong);
            this.Controls.Add(this.txtMa_Hop_Dong);
            this.Controls.Add(this.lblMa_Hop_Dong);
            this.Controls.Add(this.txtMa_Bo_Phan);
            this.Controls.Add(this.lblMa_Bo_Phan);
            this.Name = "FormCTNBEditor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_Bo_Phan, 0);
            this.Controls.SetChildIndex(this.txtMa_Bo_Phan, 0);
            this.Controls.SetChildIndex(this.lblMa_Hop_Dong, 0);
            this.Controls.SetChildIndex(this.txtMa_Hop_Dong, 0);
            this.Controls.SetChildIndex(this.lblMa_Doi_Tuong, 0);
            this.Controls.SetChildIndex(this.lblTen_Doi_Tuong1, 0);
            this.Controls.SetChildIndex(this.lblTen_Doi_Tuong2, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtMa_Doi_Tuong, 0);
            this.Controls.SetChildIndex(this.lblTong_Ps, 0);
            this.Controls.SetChildIndex(this.lblTy_Gia, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai_Nt, 0);
            this.Controls.SetChildIndex(this.txtTen_Bo_Phan, 0);
            this.Controls.SetChildIndex(this.txtTen_Hop_Dong, 0);
            this.Controls.SetChildIndex(this.txtTen_Doi_Tuong, 0);
            this.Controls.SetChildIndex(this.txtTen_Doi_Tuong1, 0);
            this.Controls.SetChildIndex(this.txtTen_Doi_Tuong2, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_Nt, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            this.Controls.SetChildIndex(this.txtTong_Ps, 0);
            this.Controls.SetChildIndex(this.txtTy_Gia, 0);
            this.Controls.SetChildIndex(this.txtTong_Ps_Nt, 0);
            this.Controls.SetChildIndex(this.txtMa_Nt, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
