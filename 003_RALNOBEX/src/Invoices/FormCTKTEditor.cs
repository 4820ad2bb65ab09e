/*
 * A voucher editor form built on FormEditor: its fields hold the header text boxes, search boxes,
 * labels and the grid columns that the controls setup fills in, plus a data-access object and
 * exchange-rate state shared by the whole form. Every constructor runs the same setup: build the
 * controls, turn off automatic column generation on the sub-detail grid, clear the base tool-strip
 * functions, give the currency inputs their list, and hook four detail-grid events. Most
 * constructors then fill the base master row and detail data from one source: a saved voucher, a
 * charges or advances table, caller-supplied rows, or single values for a new voucher.
 * LoadMasterValues runs last, once that data is in place.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public partial class FormCTKTEditor : FormEditor
    {
        /// <summary>
        /// Container for designer-owned components; it stays null unless something assigns it,
        /// which is why Dispose checks it first.
        /// </summary>
        private IContainer components = null;

        private TextNumeric CreditTotal;

        private TextNumeric DebitTotal;

        private TextNumeric CreditTotalLocal;

        private TextNumeric DebitTotalLocal;

        private TextNumeric ExchangeRateNote;

        private TextNumeric RateNoteAmount;

        public GridDetail grdDetail;

        private TextControl ForeignDescription;

        private TextControl DescriptionText;

        private TextControl RightNote;

        private TextControl LeftNote;

        private TextControl ContractNumberText;

        private TextControl ContractCodeText;

        private TextControl DepartmentCodeText;

        private LabelControl ExchangeRateLabel;

        private LabelControl ForeignDescriptionLabel;

        private LabelControl RateNoteLabel;

        private LabelControl TotalLabel;

        private TextSearch ContractSearch;

        private LabelControl ExchangeRateCaption;

        private LabelControl LeftNoteLabel;

        private LabelControl RightNoteLabel;

        private LabelControl ContractNumberLabel;

        private LabelControl ContractLabel;

        private TextSearch ContractSearchCode;

        private LabelControl ContractCodeLabel;

        private TextSearch DepartmentSearch;

        private LabelControl DepartmentLabel;

        private TextNumeric AmountNumeric;

        private LabelControl quantityLabel;

        private TextOption CurrencyOption;

        private LabelControl FreeFieldLabel;

        private TextControl FreeFieldText;

        private LabelControl FreeFieldCaption;

        private OptionColumn AccountTypeColumn;

        private SearchColumn AccountSearchColumn;

        private OptionColumn CostTypeColumn;

        private NumericColumn QuantityColumn;

        private NumericColumn UnitPriceColumn;

        private NumericColumn AmountColumn;

        private SearchColumn DebitAccountColumn;
        private SearchColumn CreditAccountColumn;

        /// <summary>
        /// Grid column whose name is used as it stands.
        /// </summary>
        private SearchColumn ma_Lh_Tien_Phi;

        private SearchColumn ContraAccountColumn;

        private DateColumn DueDateColumn;

        private SearchColumn ProjectColumn;

        private SearchColumn DepartmentColumn;

        private DataGridViewTextBoxColumn LocalAmountTextColumn;

        private DataGridViewTextBoxColumn ForeignAmountTextColumn;

        private GridControl SubDetailGrid;

        private DataGridViewTextBoxColumn codeTextColumn;

        private DataGridViewTextBoxColumn nameTextColumn;

        private NumericColumn taxAmountColumn;

        private NumericColumn discountAmountColumn;

        private NumericColumn netAmountColumn;

        /// <summary>
        /// Created together with the form and kept for its whole life; the saved-voucher
        /// constructor uses it to fetch the master row and the detail set.
        /// </summary>
        private CTKTDataAccess dataAccess = new CTKTDataAccess();

        /// <summary>
        /// Starts as DBNull.Value, the value ADO.NET data rows use for an empty column, rather than
        /// null, so it can be written to a row column without conversion.
        /// </summary>
        private object CurrencyCode = DBNull.Value;

        private bool ExchangeType = true;

        /// <summary>
        /// Zero until some other code assigns a rate; any arithmetic that uses it before then works
        /// with zero.
        /// </summary>
        private decimal ExchangeRateOfBook = 0;

        /// <summary>
        /// No initializer, so it is null until it is assigned.
        /// </summary>
        private DataTable exchangeRateTable;

        /// <summary>
        /// Opens an empty editor: the base parameterless constructor runs, no invoice code is set
        /// and no voucher data is loaded.
        /// </summary>
        public FormCTKTEditor()
        {
            // Must run first: the control fields have no initializers, so SubDetailGrid,
            // CurrencyOption and the others are null until this call creates them.
            this.InitializeControls();
            // With automatic generation off, the grid shows only the columns defined for it, not
            // one column for each field of its data source.
            this.SubDetailGrid.AutoGenerateColumns = false;
            this.SubDetailGrid.IsParentBrowser = true;
            this.ApplyColumnHeaders();
            // Every constructor clears the base tool-strip functions in the same way.
            base.ToolStripFunctions = null;
            // The currency text option and the cost-type grid column get the same list, so both
            // offer the same choices.
            this.CurrencyOption.InputMask = EZInstance.Currencies;
            this.CostTypeColumn.InputMask = EZInstance.Currencies;
            // Each constructor subscribes these four handlers exactly once, and only one
            // constructor runs for an instance, so each handler fires once for each grid event.
            base.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(this.UpdateDetailCellState);
            base.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(this.RecalculateRowOnCellEnd);
            base.DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(this.ValidateDetailCell);
            base.DetailGridBrowser.KeyUp += new KeyEventHandler(this.HandleSaveShortcut);
        }

        /// <summary>
        /// The library object goes to the base constructor first; this constructor then reads the
        /// invoice code from it as well.
        /// </summary>
        public FormCTKTEditor(EZInvoiceLib po_EZInvoiceLib) : base(po_EZInvoiceLib)
        {
            this.InitializeControls();
            this.SubDetailGrid.AutoGenerateColumns = false;
            this.SubDetailGrid.IsParentBrowser = true;
            this.ApplyColumnHeaders();
            base.ToolStripFunctions = null;
            // Dereferences the argument, so a null library object fails here at the latest.
            base.InvoiceCode = po_EZInvoiceLib.InvoiceCode;
            this.CurrencyOption.InputMask = EZInstance.Currencies;
            this.CostTypeColumn.InputMask = EZInstance.Currencies;
            base.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(this.UpdateDetailCellState);
            base.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(this.RecalculateRowOnCellEnd);
            base.DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(this.ValidateDetailCell);
            base.DetailGridBrowser.KeyUp += new KeyEventHandler(this.HandleSaveShortcut);
        }

        /// <summary>
        /// Opens a saved voucher. The master row and the detail set are both looked up by
        /// base.SavedMasterOrder, and both are loaded before LoadMasterValues runs.
        /// </summary>
        public FormCTKTEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder) : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            this.InitializeControls();
            this.SubDetailGrid.AutoGenerateColumns = false;
            this.SubDetailGrid.IsParentBrowser = true;
            this.ApplyColumnHeaders();
            base.ToolStripFunctions = null;
            base.InvoiceCode = ps_InvoiceCode;
            this.CurrencyOption.InputMask = EZInstance.Currencies;
            this.CostTypeColumn.InputMask = EZInstance.Currencies;
            base.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(this.UpdateDetailCellState);
            base.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(this.RecalculateRowOnCellEnd);
            base.DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(this.ValidateDetailCell);
            base.DetailGridBrowser.KeyUp += new KeyEventHandler(this.HandleSaveShortcut);
            // The master row is fetched before the detail set, and both are in place on the base
            // before LoadMasterValues reads them.
            base.LocalMasterRow = this.dataAccess.GetMasterDataRow(base.SavedMasterOrder);
            base.LocalDetailDataSet = this.dataAccess.GetDetailDataSet(base.SavedMasterOrder);
            this.LoadMasterValues();
        }

        /// <summary>
        /// Starts a new voucher for the given date from the rows of the given table; no arguments
        /// go to the base, so its parameterless constructor runs.
        /// </summary>
        public FormCTKTEditor(string ps_InvoiceCode, DateTime pd_Ngay_Ct, DataTable po_DepreciationTable)
        {
            this.InitializeControls();
            this.SubDetailGrid.AutoGenerateColumns = false;
            this.SubDetailGrid.IsParentBrowser = true;
            this.ApplyColumnHeaders();
            base.ToolStripFunctions = null;
            // The invoice code is set before the voucher is built, so the build step can already
            // read it.
            base.InvoiceCode = ps_InvoiceCode;
            this.CurrencyOption.InputMask = EZInstance.Currencies;
            this.CostTypeColumn.InputMask = EZInstance.Currencies;
            base.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(this.UpdateDetailCellState);
            base.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(this.RecalculateRowOnCellEnd);
            base.DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(this.ValidateDetailCell);
            base.DetailGridBrowser.KeyUp += new KeyEventHandler(this.HandleSaveShortcut);
            // Builds the base master and detail data from the table; LoadMasterValues then shows
            // what was built.
            this.BuildVoucherFromCharges(pd_Ngay_Ct, po_DepreciationTable);
            this.LoadMasterValues();
        }

        /// <summary>
        /// Opens a voucher whose master row and detail table the caller already holds, with the key
        /// passed alongside them, instead of reading them through dataAccess.
        /// </summary>
        public FormCTKTEditor(string ps_InvoiceCode, string ps_MasterKey, System.Data.DataRow po_MasterRow, System.Data.DataTable po_DetailTable)
        {
            this.InitializeControls();
            this.SubDetailGrid.AutoGenerateColumns = false;
            this.SubDetailGrid.IsParentBrowser = true;
            this.ApplyColumnHeaders();
            base.ToolStripFunctions = null;
            base.InvoiceCode = ps_InvoiceCode;
            this.CurrencyOption.InputMask = EZInstance.Currencies;
            this.CostTypeColumn.InputMask = EZInstance.Currencies;
            base.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(this.UpdateDetailCellState);
            base.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(this.RecalculateRowOnCellEnd);
            base.DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(this.ValidateDetailCell);
            base.DetailGridBrowser.KeyUp += new KeyEventHandler(this.HandleSaveShortcut);
            // Loading must finish before LoadMasterValues, because that call reads the master data
            // this step stores.
            this.LoadInvoice(ps_MasterKey, po_MasterRow, po_DetailTable);
            this.LoadMasterValues();
        }

        /// <summary>
        /// Every value is typed as object, so a caller can pass boxed values or DBNull.Value taken
        /// straight from a data row; they reach CreateNewInvoice unchanged.
        /// </summary>
        public FormCTKTEditor(string ps_InvoiceCode, object pd_Ngay_Ct, object ps_Ma_Dt, object ps_Ten_Dt, object ps_Dia_Chi, object ps_Dien_Giai, object ps_Tk_No, object ps_Tk_Co, object pi_Tien)
        {
            this.InitializeControls();
            this.SubDetailGrid.AutoGenerateColumns = false;
            this.SubDetailGrid.IsParentBrowser = true;
            this.ApplyColumnHeaders();
            base.ToolStripFunctions = null;
            base.InvoiceCode = ps_InvoiceCode;
            this.CurrencyOption.InputMask = EZInstance.Currencies;
            this.CostTypeColumn.InputMask = EZInstance.Currencies;
            base.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(this.UpdateDetailCellState);
            base.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(this.RecalculateRowOnCellEnd);
            base.DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(this.ValidateDetailCell);
            base.DetailGridBrowser.KeyUp += new KeyEventHandler(this.HandleSaveShortcut);
            // Creates the new voucher from the single values before the master fields are shown.
            this.CreateNewInvoice(pd_Ngay_Ct, ps_Ma_Dt, ps_Ten_Dt, ps_Dia_Chi, ps_Dien_Giai, ps_Tk_No, ps_Tk_Co, pi_Tien);
            this.LoadMasterValues();
        }

        /// <summary>
        /// Unlike the other constructors, this one takes no invoice code. It sets the code from
        /// a hidden string instead, then fills defaults from the given date and exchange-rate table
        /// before loading the master fields.
        /// </summary>
        public FormCTKTEditor(DateTime pd_Ngay_Ct, DataTable po_ExchangeRateTable)
        {
            // ApplyColumnHeaders is not called in this constructor; the other setup steps match
            // the rest.
            this.InitializeControls();
            this.SubDetailGrid.AutoGenerateColumns = false;
            this.SubDetailGrid.IsParentBrowser = true;
            base.ToolStripFunctions = null;
            base.InvoiceCode = StringDecryptor.Get(-1796215321);
            this.CurrencyOption.InputMask = EZInstance.Currencies;
            this.CostTypeColumn.InputMask = EZInstance.Currencies;
            base.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(this.UpdateDetailCellState);
            base.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(this.RecalculateRowOnCellEnd);
            base.DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(this.ValidateDetailCell);
            base.DetailGridBrowser.KeyUp += new KeyEventHandler(this.HandleSaveShortcut);
            // Builds the voucher from the given date and exchange-rate table, after the invoice
            // code is set above.
            this.BuildVoucherFromAdvances(pd_Ngay_Ct, po_ExchangeRateTable);
            this.LoadMasterValues();
        }

        /// <summary>
        /// Standard disposal: managed components are released only when disposing is true, and the
        /// base always runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check matters because components is null unless something assigned it, and
            // calling Dispose on null would throw.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
