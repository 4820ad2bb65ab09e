using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Xml;
using System.Windows.Forms;

using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Summary description for FormCTBHLister.
    /// </summary>
    public class FormCTBHLister : FormLister
    {
        /// <summary>
        /// Single data-access instance used for every load, delete, move, lock, post, status check
        /// and reference lookup in this form.
        /// </summary>
        CTBHDataAccess objCTBHDataAccess = new CTBHDataAccess();
        /// <summary>
        /// Filter fields sent to GetMasterTable in OnFillData and round-tripped through
        /// FormCTBHFilter in OnFilter. They start as DBNull.Value, so the data access receives a
        /// database null for each criterion the user has not set.
        /// </summary>
        object p_Ngay_Ct1 = DBNull.Value;
        object p_Ngay_Ct2 = DBNull.Value;
        object p_So_Ct1 = DBNull.Value;
        object p_So_Ct2 = DBNull.Value;
        /// <summary>
        /// The only filter criterion with a non-null default, so the first load passes this
        /// currency code instead of a null.
        /// </summary>
        object p_Ma_Tte = "VND";
        object p_Tk = DBNull.Value;
        object p_Tk_Du = DBNull.Value;
        object p_Ma_Dt = DBNull.Value;
        object p_Tien1 = DBNull.Value;
        object p_Tien2 = DBNull.Value;
        object p_Ma_Km = DBNull.Value;
        object p_Ma_Bp = DBNull.Value;
        object p_Ma_NVBH = DBNull.Value;
        object p_Ma_NVGH = DBNull.Value;
        object p_Ma_Hd = DBNull.Value;
        object p_Ma_Nx = DBNull.Value;
        object p_Ma_Kho = DBNull.Value;
        object p_Ma_Vt = DBNull.Value;
        object p_Dien_Giai = DBNull.Value;
        object p_Ghi_Chu = DBNull.Value;
        object p_Ma_Loai1 = DBNull.Value;
        object p_Ma_Loai2 = DBNull.Value;
        object p_Ma_Loai3 = DBNull.Value;
        /// <summary>
        /// Read once from EZInstance.FilterByUser when the form is created, as 1 or 0; OnFilter can
        /// change it later, and OnFillData passes it together with the current user name.
        /// </summary>
        int p_FilterByUser = EZInstance.FilterByUser ? 1 : 0;
        /// <summary>
        /// Filter values for the posted and locked state, passed to GetMasterTable and edited
        /// through the filter dialog; pi_InvoicePosted starts at 0, p_Posted at 3 and p_Locked at
        /// 2.
        /// </summary>
        int pi_InvoicePosted;
        int p_Posted = 3;
        int p_Locked = 2;
        /// <summary>
        /// Collects the invoices that a batch delete, post, lock or sign could not handle. Each
        /// batch sets it to null first, addToErrorInvoiceTable creates it on the first refusal, and
        /// the batch shows it only if it then holds rows.
        /// </summary>
        DataTable dataTableErrorInvoices;
        #region IContainer Members
        /// <summary>
        /// Designer container, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion
        /// <summary>
        /// Holds the master grid in its top panel and the detail grid in its bottom panel, as
        /// arranged in InitializeComponent.
        /// </summary>
        private SplitContainer splitContainerCTBH;
        /// <summary>
        /// Master grid: one row per invoice, eight columns in the AddRange order of
        /// InitializeComponent, painted over by dataGridViewLister_RowPostPaint. The constructors
        /// and SetColumnsVisible address its columns by index, so that order must be kept.
        /// </summary>
        GridControl dataGridViewLister;
        /// <summary>
        /// Detail grid: the lines of the current invoice in twenty-six columns, indexes 0 to 25 in
        /// AddRange order, which SetColumnsVisible addresses by number.
        /// </summary>
        GridControl dataGridViewGrid;
        /// <summary>
        /// Status columns at master index 0 and 1, bound to InvoicePosted and InvoiceLocked; the
        /// constructors cast Columns[0] and Columns[1] back to StatusColumn to set StatusField, so
        /// moving them breaks those casts.
        /// </summary>
        StatusColumn PostedColumn;
        StatusColumn LockedColumn;
        /// <summary>
        /// Text and numeric columns whose designer header texts FillFormatInfo replaces with
        /// strings from EZInstance.GetTextString.
        /// </summary>
        System.Windows.Forms.DataGridViewTextBoxColumn InvoiceDateColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn InvoiceNoColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn CustomerNameColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn TaxCodeColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn CustomerAddressColumn;
        NumericColumn TotalAmountColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn OtherInformationColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn CurrencyCodeColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn WarehouseCodeColumn;
        NumericColumn ExchangeRateColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn SaleCodeColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn LotNumColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn ItemCodeColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn ItemDescriptionColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn DescriptionColumn;
        System.Windows.Forms.DataGridViewTextBoxColumn DeadLineColumn;
        NumericColumn OriginalCurrencyDueColumn;
        NumericColumn OriginalCurrencyDiscountColumn;
        NumericColumn OriginalCurrencyCommissionColumn;
        NumericColumn QuantityColumn;
        NumericColumn QuantityRevertColumn;
        NumericColumn AmountCurrencyColumn;
        NumericColumn LocalCurrencyDueColumn;
        NumericColumn LocalCurrencyDiscountColumn;
        NumericColumn LocalCurrencyCommissionColumn;
        NumericColumn PCTColumn;
        NumericColumn LocalCurrencyTaxableColumn;
        NumericColumn DiscountRateColumn;
        NumericColumn DiscountRateAmtColumn;
        NumericColumn LocalCurrencyPriceColumn;
        NumericColumn SCTColumn;
        NumericColumn LocalCurrencyVATDueColumn;
        /// <summary>
        /// Default constructor: builds the controls, replaces the header texts, hands both grids to
        /// the base class, sets the two status fields and then hides columns according to the
        /// current settings.
        /// </summary>
        public FormCTBHLister()
        {
            // InitializeComponent creates every column object; FillFormatInfo then overwrites
            // their header texts, so the two calls cannot be swapped.
            InitializeComponent();
            FillFormatInfo();

            // add base control references
            this.MasterGridBrowser = dataGridViewLister;
            // The StatusField lines and SetColumnsVisible reach the grids through
            // MasterGridBrowser and DetailGridBrowser, so both base properties must be set first.
            this.DetailGridBrowser = dataGridViewGrid;

            (MasterGridBrowser.Columns[0] as StatusColumn).StatusField = 0;
            (MasterGridBrowser.Columns[1] as StatusColumn).StatusField = 1;

            // Hides columns once at construction; most rules only ever set Visible to false, so
            // the layout chosen here holds for the life of the form.
            SetColumnsVisible();
        }
        /// <summary>
        /// Same set-up as the default constructor, except that the given code is stored in
        /// InvoiceCode first.
        /// </summary>
        public FormCTBHLister(string ps_InvoiceCode)
        {
            InitializeComponent();
            FillFormatInfo();

            // OnFillData passes InvoiceCode to GetMasterTable and OnMove passes it to Move, so it
            // must be set before any data is loaded.
            InvoiceCode = ps_InvoiceCode;
            // add base control references
            this.MasterGridBrowser = dataGridViewLister;
            this.DetailGridBrowser = dataGridViewGrid;

            (MasterGridBrowser.Columns[0] as StatusColumn).StatusField = 0;
            (MasterGridBrowser.Columns[1] as StatusColumn).StatusField = 1;

            SetColumnsVisible();
        }
        /// <summary>
        /// Opens the lister on one given invoice, passing both strings to the base constructor.
        /// This overload does not call FillFormatInfo, so the headers keep their designer text, and
        /// it calls OnRowEnter once during construction to load the master row, detail set and
        /// reference menu for MasterInvoiceOrder. ToolStripItem_reference opens sales references
        /// through it.
        /// </summary>
        public FormCTBHLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder):base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            InitializeComponent();

            // add base control references
            this.MasterGridBrowser = dataGridViewLister;
            this.DetailGridBrowser = dataGridViewGrid;

            (MasterGridBrowser.Columns[0] as StatusColumn).StatusField = 0;
            (MasterGridBrowser.Columns[1] as StatusColumn).StatusField = 1;

            OnRowEnter();

            SetColumnsVisible();
        }
        /// <summary>
        /// Builds the reference drop-down for one invoice from ReferenceTableGet. With no table or
        /// no rows it sets ToolStripFunctions to null; otherwise each row becomes a menu item
        /// labelled with date, number and customer, and separators are inserted between groups.
        /// </summary>
        private void FillReferenceInfo(object pMasterInvoiceOrder)
        {
            DataTable objDataTable = objCTBHDataAccess.ReferenceTableGet(pMasterInvoiceOrder);
            if (objDataTable == null || objDataTable.Rows.Count == 0)
            {
                this.ToolStripFunctions = null;
            }
            else
            {
                // Counts filled array slots, separators included, so it is both the next write
                // position and the value the modulo rule below tests.
                int lindex = 0;   // can phai bat dau = 0

                //Item array
                ToolStripItem[] functionItems = new ToolStripItem[objDataTable.Rows.Count + objDataTable.Rows.Count / 4];
                //Convert each reference row into a menu item
                foreach (DataRow lrow in objDataTable.Rows)
                {
                    // The date is shown as dd/MM/yyyy; the unboxing cast throws if InvoiceDate is
                    // DBNull, so reference rows are expected to carry a date.
                    ToolStripMenuItem item = new ToolStripMenuItem(((DateTime)lrow["InvoiceDate"]).ToString("dd/MM/yyyy") + " - " + lrow["InvoiceNo"].ToString() + " - " + lrow["CustomerName"].ToString());

                    // The name carries everything the click handler needs, read back by fixed
                    // positions: 'tosWav_' fills positions 0 to 6 and TransactionType starts at 7;
                    // the handler expects a four-character type, a four-character InvoiceCode at
                    // 12 and a MasterInvoiceOrder of at least 20 characters at 17. Changing this
                    // format or those widths breaks ToolStripItem_reference.
                    item.Name = "tosWav_" + lrow["TransactionType"].ToString() + "_" + lrow["InvoiceCode"].ToString() + "_" + lrow["MasterInvoiceOrder"].ToString();
                    item.AutoSize = true;

                    // Every item shares the one handler, which tells the items apart only through
                    // Name.
                    item.Click += new EventHandler(ToolStripItem_reference);

                    functionItems[lindex] = item;
                    lindex += 1;
                    // Worked example for 8 rows: the array has 8 + 8/4 = 10 slots; items fill 0 to
                    // 3, a separator takes 4, items fill 5 to 7, a separator takes 8 and the last
                    // item takes 9. The length check keeps separators inside the array: with 7
                    // rows there are 8 slots, and after the last item lindex is 8, so none is
                    // written.
                    if (lindex % 4 == 0 && lindex < functionItems.Length)
                    {
                        functionItems[lindex] = new ToolStripSeparator();
                        lindex += 1;
                    }
                }
                this.ToolStripFunctions = functionItems;
            }
        }
        /// <summary>
        /// Opens the referenced invoice in a new non-modal window. Position 10 of the name is the
        /// last character of TransactionType when that is four characters long, as the fixed
        /// offsets assume: '2' opens FormCTGTGTLister, anything else a new FormCTBHLister.
        /// Substring(12, 4) yields the InvoiceCode and Substring(17, 20) the MasterInvoiceOrder, so
        /// a name shorter than 37 characters makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        void ToolStripItem_reference(object sender, EventArgs e)
        {
            if ((sender as ToolStripMenuItem).Name.Substring(10, 1) == "2")
            {
                FormCTGTGTLister lFormCTGTGTListerAdj = new FormCTGTGTLister((sender as ToolStripMenuItem).Name.Substring(12, 4), (sender as ToolStripMenuItem).Name.Substring(17, 20));
                lFormCTGTGTListerAdj.Show();
            }
            else
            {
                FormCTBHLister lFormCTBHLister = new FormCTBHLister((sender as ToolStripMenuItem).Name.Substring(12, 4), (sender as ToolStripMenuItem).Name.Substring(17, 20));
                lFormCTBHLister.Show();
            }
        }
        /// <summary>
        /// Replaces the designer header texts with strings from EZInstance.GetTextString. Two-part
        /// headers are built as first text, ' /', second text, the first part fetched with false
        /// and the last with true; four headers append the literal ' /CY' instead of a second
        /// lookup. Only the first two constructors call this.
        /// </summary>
        private void FillFormatInfo()
        {
            InvoiceDateColumn.HeaderText = EZInstance.GetTextString(495, false) + " /" + EZInstance.GetTextString(284, true);
            InvoiceNoColumn.HeaderText = EZInstance.GetTextString(495, false) + " /" + EZInstance.GetTextString(270, true);
            CustomerNameColumn.HeaderText = EZInstance.GetTextString(345, false) + " /" + EZInstance.GetTextString(622, true);
            TaxCodeColumn.HeaderText = EZInstance.GetTextString(345, false) + " /" + EZInstance.GetTextString(623, true);
            CustomerAddressColumn.HeaderText = EZInstance.GetTextString(325, true);
            TotalAmountColumn.HeaderText = EZInstance.GetTextString(291, true);
            OtherInformationColumn.HeaderText = EZInstance.GetTextString(340, false) + " /" + EZInstance.GetTextString(644, true);
            CurrencyCodeColumn.HeaderText = EZInstance.GetTextString(340, false) + " /" + EZInstance.GetTextString(1184, true);
            WarehouseCodeColumn.HeaderText = EZInstance.GetTextString(340, false) + " /" + EZInstance.GetTextString(334, true);
            SaleCodeColumn.HeaderText = EZInstance.GetTextString(365, true);
            LotNumColumn.HeaderText = EZInstance.GetTextString(323, true);
            ItemCodeColumn.HeaderText = EZInstance.GetTextString(324, true);
            ItemDescriptionColumn.HeaderText = EZInstance.GetTextString(363, true);
            DescriptionColumn.HeaderText = EZInstance.GetTextString(359, true);
            DeadLineColumn.HeaderText = EZInstance.GetTextString(360, true);
            OriginalCurrencyDueColumn.HeaderText = EZInstance.GetTextString(366, true);
            OriginalCurrencyDiscountColumn.HeaderText = EZInstance.GetTextString(367, true);
            OriginalCurrencyCommissionColumn.HeaderText = EZInstance.GetTextString(368, true);
            QuantityColumn.HeaderText = EZInstance.GetTextString(335, true);
            AmountCurrencyColumn.HeaderText = EZInstance.GetTextString(336, true);
            LocalCurrencyDueColumn.HeaderText = EZInstance.GetTextString(337, true);
            LocalCurrencyDiscountColumn.HeaderText = EZInstance.GetTextString(380, false) + " /CY";
            LocalCurrencyCommissionColumn.HeaderText = EZInstance.GetTextString(380, false) + " /" + EZInstance.GetTextString(337, true);
            PCTColumn.HeaderText = EZInstance.GetTextString(372, false) + " /CY";
            LocalCurrencyTaxableColumn.HeaderText = EZInstance.GetTextString(372, false) + " /" + EZInstance.GetTextString(337, true);
            DiscountRateColumn.HeaderText = EZInstance.GetTextString(354, false) + " /CY";
            DiscountRateAmtColumn.HeaderText = EZInstance.GetTextString(354, false) + " /" + EZInstance.GetTextString(337, true);
            LocalCurrencyPriceColumn.HeaderText = EZInstance.GetTextString(338, true);
            SCTColumn.HeaderText = EZInstance.GetTextString(374, false) + " /CY";
            LocalCurrencyVATDueColumn.HeaderText = EZInstance.GetTextString(374, false) + " /" + EZInstance.GetTextString(337, true);
            ExchangeRateColumn.HeaderText = EZInstance.GetTextString(1698, true);
            QuantityRevertColumn.HeaderText = EZInstance.GetTextString(1799, true);
        }
        /// <summary>
        /// Supplies LocalMasterTable before the base class fills the grid. Normally it queries
        /// GetMasterTable with the subsidiary, day filter, every filter field, InvoiceCode and the
        /// current user; in drill-down mode no query runs and the filter fields are ignored.
        /// </summary>
        protected override void OnFillData()
        {
            if (!this.CheckDrillDown)
            {
                LocalMasterTable = objCTBHDataAccess.GetMasterTable(EZInstance.Subsidiary, EZInstance.DaysFilter,
                        p_Ngay_Ct1, p_Ngay_Ct2, p_So_Ct1, p_So_Ct2, InvoiceCode, p_Ma_Tte, p_Tk, p_Tk_Du,
                        p_Ma_Dt, p_Tien1, p_Tien2, p_Ma_Km, p_Ma_Bp, p_Ma_NVBH, p_Ma_NVGH, p_Ma_Hd, p_Ma_Nx, p_Ma_Kho,
                        p_Ma_Vt, p_Dien_Giai, p_Ma_Loai1, p_Ma_Loai2, p_Ma_Loai3,
                        p_FilterByUser, EZInstance.UserName, p_Ghi_Chu, pi_InvoicePosted, p_Posted, p_Locked);
            }
            else
            {
                // Reuses the table that LocalMasterRow belongs to, so LocalMasterRow must already
                // be set when drill-down mode is on.
                LocalMasterTable = this.LocalMasterRow.Table;
            }
            // Called last so the base step sees the table chosen above.
            base.OnFillData();
        }
        /// <summary>
        /// Called on each move to a master row. The reference menu is rebuilt only when
        /// InvoiceTypePrinted is not 0; the master row and detail set for MasterInvoiceOrder are
        /// then fetched again before the base handler runs, so later actions read the database
        /// values.
        /// </summary>
        internal override void OnRowEnter()
        {
            if (EZInstance.InvoiceTypePrinted != 0)
            {
                FillReferenceInfo(MasterInvoiceOrder);
            }
            this.LocalMasterRow = objCTBHDataAccess.GetMasterDataRow(MasterInvoiceOrder);
            this.LocalDetailDataSet = objCTBHDataAccess.GetDetailDataSet(MasterInvoiceOrder);
            base.OnRowEnter();
        }
        /// <summary>
        /// Builds the amount warning for the whole invoice from the master row's posted flag,
        /// currency, employee and transaction type, with DBNull in two slots, plus the current
        /// detail table. The text returns through the ref argument and goes to WarningMessage; it
        /// stays empty if the helper adds nothing.
        /// </summary>
        internal override void MakeAmountWarningMessage()
        {
            string message = string.Empty;
            EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow["InvoicePosted"], MasterInvoiceOrder, DBNull.Value,
                LocalMasterRow["CurrencyCode"], DBNull.Value, LocalMasterRow["EmployeeCode"],
                LocalMasterRow["TransactionType"].ToString(), this.LocalDetailTable, ref message);
            WarningMessage = message;
        }
        /// <summary>
        /// Builds the quantity warning for the current detail row. DetailGridBrowser.CurrentRow
        /// must be a bound row or the DataRowView cast fails; warehouse and item come from that
        /// row, the remaining values from the master row and DetailInvoiceOrder.
        /// </summary>
        internal override void MakeQtyWarningMessage()
        {
            DataRow dr = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            string message = string.Empty;
            EZInvoiceParameters.MakeQtyWarningMessage(true, LocalMasterRow["InvoicePosted"], MasterInvoiceOrder, DetailInvoiceOrder,
                LocalMasterRow["CurrencyCode"], EZInvoiceParameters.InvoiceType, dr["WarehouseCode"], dr["Warehousecode"], dr["Itemcode"],
                DBNull.Value, this.LocalDetailTable, ref message);
            WarningMessage = message;
        }
        /// <summary>
        /// Opens FormCTBHFilter preloaded with the current criteria. Only when the dialog reports
        /// CheckAccepted are the values copied back and base.OnFilter called; a cancelled dialog
        /// leaves every criterion as it was.
        /// </summary>
        protected override void OnFilter()
        {
            FormCTBHFilter filter = new FormCTBHFilter();

            filter.Ngay_Ct1 = p_Ngay_Ct1;
            filter.Ngay_Ct2 = p_Ngay_Ct2;
            filter.So_Ct1 = p_So_Ct1;
            filter.So_Ct2 = p_So_Ct2;
            filter.Tk = p_Tk;
            filter.Tk_Du = p_Tk_Du;
            filter.Tien1 = p_Tien1;
            filter.Tien2 = p_Tien2;
            filter.Ma_Tte = p_Ma_Tte;
            filter.Ma_Km = p_Ma_Km;
            filter.Ma_Bp = p_Ma_Bp;
            filter.Ma_NVBH = p_Ma_NVBH;
            filter.Ma_NVGH = p_Ma_NVGH;
            filter.Ma_Hd = p_Ma_Hd;
            filter.Ma_Dt = p_Ma_Dt;
            filter.Ma_Nx = p_Ma_Nx;
            filter.Ma_Kho = p_Ma_Kho;
            filter.Ma_Vt = p_Ma_Vt;
            filter.Dien_Giai = p_Dien_Giai;
            filter.Ghi_Chu = p_Ghi_Chu;
            filter.Ma_Loai1 = p_Ma_Loai1;
            filter.Ma_Loai2 = p_Ma_Loai2;
            filter.Ma_Loai3 = p_Ma_Loai3;
            filter.FilterByUser = p_FilterByUser;
            filter.InvoicePosted = pi_InvoicePosted;
            filter.Posted = p_Posted;
            filter.Locked = p_Locked;
            // True for InvoiceTypePrinted 2 and above, false for 0 and 1.
            filter.IsEInvoice = EZInstance.InvoiceTypePrinted >= 2;
            filter.ShowDialog();
            if (filter.CheckAccepted == true)
            {
                p_Ngay_Ct1 = filter.Ngay_Ct1;
                p_Ngay_Ct2 = filter.Ngay_Ct2;
                p_So_Ct1 = filter.So_Ct1;
                p_So_Ct2 = filter.So_Ct2;
                p_Tk = filter.Tk;
                p_Tk_Du = filter.Tk_Du;
                p_Tien1 = filter.Tien1;
                p_Tien2 = filter.Tien2;
                p_Ma_Tte = filter.Ma_Tte;
                p_Ma_Km = filter.Ma_Km;
                p_Ma_Bp = filter.Ma_Bp;
                p_Ma_NVBH = filter.Ma_NVBH;
                p_Ma_NVGH = filter.Ma_NVGH;
                p_Ma_Hd = filter.Ma_Hd;
                p_Ma_Dt = filter.Ma_Dt;
                p_Ma_Nx = filter.Ma_Nx;
                p_Ma_Kho = filter.Ma_Kho;
                p_Ma_Vt = filter.Ma_Vt;
                p_Dien_Giai = filter.Dien_Giai;
                p_Ghi_Chu = filter.Ghi_Chu;
                p_Ma_Loai1 = filter.Ma_Loai1;
                p_Ma_Loai2 = filter.Ma_Loai2;
                p_Ma_Loai3 = filter.Ma_Loai3;
                p_FilterByUser = filter.FilterByUser;
                pi_InvoicePosted = filter.InvoicePosted;
                p_Posted = filter.Posted;
                p_Locked = filter.Locked;

                // Reached only after every field has been copied back, so the new criteria are in
                // place for anything the base step does.
                base.OnFilter();
            }
        }
        /// <summary>
        /// Hides columns by index, following the AddRange order in InitializeComponent. Master 5 is
        /// TaxCodeColumn and 7 TotalAmountColumn; detail 3 is ExchangeRateColumn, 5 to 12 run from
        /// LotNumColumn to OriginalCurrencyCommissionColumn, 13 and 14 are QuantityColumn and
        /// QuantityRevertColumn, and 15 to 25 run from AmountCurrencyColumn to
        /// LocalCurrencyVATDueColumn. Apart from column 14, each rule only ever sets Visible to
        /// false.
        /// </summary>
        internal override void SetColumnsVisible()
        {
            // BilingualUsed off hides master column 5; the settings compared with 2 below hide
            // their column for any value other than 2.
            if (EZInvoiceParameters.BilingualUsed == false)
                this.MasterGridBrowser.Columns[5].Visible = false;
            if (EZInvoiceParameters.AllowInsurance == false)
                this.DetailGridBrowser.Columns[3].Visible = false;
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
                this.DetailGridBrowser.Columns[5].Visible = false;
            if (EZInvoiceParameters.AllowContractControl != 2)
                this.DetailGridBrowser.Columns[6].Visible = false;
            if (EZInvoiceParameters.AllowCategoryControl != 2)
                this.DetailGridBrowser.Columns[7].Visible = false;
            // The next five EZInstance flags each hide one detail column, 8 through 12, when
            // switched off.
            if (EZInstance.LotNumberCtrl == false)
                this.DetailGridBrowser.Columns[8].Visible = false;
            if (EZInstance.DeadLineCtrl == false)
                this.DetailGridBrowser.Columns[9].Visible = false;
            if (EZInstance.QualityCtrl == false)
                this.DetailGridBrowser.Columns[10].Visible = false;
            if (EZInstance.DampCtrl == false)
                this.DetailGridBrowser.Columns[11].Visible = false;
            if (EZInstance.AlcoholCtrl == false)
                this.DetailGridBrowser.Columns[12].Visible = false;

            DetailGridBrowser.Columns[13].DataPropertyName = EZInstance.DoubleQuantityColumns ? "Quantity" : "Quantity";
            // Column 14 follows DoubleQuantityColumns in both directions, so unlike the other
            // rules it can also become visible.
            DetailGridBrowser.Columns[14].Visible = EZInstance.DoubleQuantityColumns;

            // Columns 17 and 18 are hidden here and again by the AllowViewPrice block, so either
            // setting being off is enough to hide them.
            if (EZInvoiceParameters.AllowImportTax == false)
            {
                this.DetailGridBrowser.Columns[17].Visible = false;
                this.DetailGridBrowser.Columns[18].Visible = false;
            }
            if (EZInvoiceParameters.AllowSpecialTax == false)
            {
                this.DetailGridBrowser.Columns[19].Visible = false;
                this.DetailGridBrowser.Columns[20].Visible = false;
            }
            if (EZInvoiceParameters.AllowDiscountAndCommission == false)
            {
                this.DetailGridBrowser.Columns[21].Visible = false;
                this.DetailGridBrowser.Columns[22].Visible = false;
            }
            if (EZInvoiceParameters.AllowExpensesControl == false)
            {
                this.DetailGridBrowser.Columns[23].Visible = false;
            }
            if (EZInvoiceParameters.AllowMultiVAT == false)
            {
                this.DetailGridBrowser.Columns[24].Visible = false;
                this.DetailGridBrowser.Columns[25].Visible = false;
            }
            // With AllowViewPrice off, the master total and every detail column from 15 to 25 are
            // hidden, whatever the tax and discount settings above say.
            if (EZInvoiceParameters.AllowViewPrice == false)
            {
                this.MasterGridBrowser.Columns[7].Visible = false;
                this.DetailGridBrowser.Columns[15].Visible = false;
                this.DetailGridBrowser.Columns[16].Visible = false;
                this.DetailGridBrowser.Columns[17].Visible = false;
                this.DetailGridBrowser.Columns[18].Visible = false;
                this.DetailGridBrowser.Columns[19].Visible = false;
                this.DetailGridBrowser.Columns[20].Visible = false;
                this.DetailGridBrowser.Columns[21].Visible = false;
                this.DetailGridBrowser.Columns[22].Visible = false;
                this.DetailGridBrowser.Columns[23].Visible = false;
                this.DetailGridBrowser.Columns[24].Visible = false;
                this.DetailGridBrowser.Columns[25].Visible = false;
            }
            base.SetColumnsVisible();
        }
        /// <summary>
        /// Add, edit and copy each give the base class a fresh FormCTBHEditor built from
        /// EZInvoiceParameters before delegating, so no editor instance is reused between
        /// operations.
        /// </summary>
        protected override void OnAdd()
        {
            this.LocalFormEditor = new FormCTBHEditor(EZInvoiceParameters);
            base.OnAdd();
        }
        protected override void OnEdit()
        {
            this.LocalFormEditor = new FormCTBHEditor(EZInvoiceParameters);
            base.OnEdit();
        }
        /// <summary>
        /// Deletes the current invoice or each selected one. After a Yes answer, zero or one
        /// selected row deletes the current row with messages shown at once; more rows go through
        /// the batch path, which deletes what passes and lists the rest.
        /// </summary>
        protected override void OnDelete()
        {
            // b1:thong bao khi xoa
            if (EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "SalesInvoice")
            {
                // E-invoice sales invoices are refused before the confirmation question, and
                // base.OnDelete does not run.
                MessageBox.Show(EZInstance.GetTextString(1621), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // b2-xac nhan xoa?
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // A SelectedRows count of 0 also lands here, so the action falls back to CurrentRow,
            // which must be a bound row or the DataRowView cast fails.
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)	// Delete Current Rows
            {
                DataRow dr = ((DataRowView)this.MasterGridBrowser.CurrentRow.DataBoundItem).Row;

                // boolIfNotDele shows its own message when it refuses, so this path only returns.
                if (boolIfNotDele(dr["MasterInvoiceOrder"]) != true)
                    return;

                // The database row is deleted first; removing the bound DataRow from
                // LocalMasterTable then drops it from the grid without a reload.
                objCTBHDataAccess.Delete(EZInstance.UserName, dr["MasterInvoiceOrder"]);
                this.LocalMasterTable.Rows.Remove(dr);
            }
            else
            {
                // Clears refusals left by an earlier batch so the dialog below lists only this
                // run.
                dataTableErrorInvoices = null;

                string errorMessage = null;
                // Local variable that shadows the field of the same name; each check writes the
                // status it found into it.
                int pi_InvoicePosted = 0;

                foreach (DataGridViewRow dgr in MasterGridBrowser.SelectedRows)
                {
                    DataRow dr = ((DataRowView)dgr.DataBoundItem).Row;
                    // The four-argument overload returns the refusal text through errorMessage
                    // without showing it, so one refusal does not stop the loop.
                    if (boolIfNotDele(dr["MasterInvoiceOrder"], ref errorMessage, ref pi_InvoicePosted) == true)
                    {
                        objCTBHDataAccess.Delete(EZInstance.UserName, dr["MasterInvoiceOrder"]);
                        this.LocalMasterTable.Rows.Remove(dr);
                    }
                    else
                    {
                        addToErrorInvoiceTable(dr["InvoiceDate"], dr["InvoiceNo"], errorMessage);
                    }
                }

                if (dataTableErrorInvoices != null && dataTableErrorInvoices.Rows.Count > 0)
                {
                    FormNotDeletes obj = new FormNotDeletes(EZInvoiceParameters.DeletedMessage(), dataTableErrorInvoices);
                    obj.ShowDialog();
                }
            }
            // Reached on every path that did not return early, after single or batch deletion.
            base.OnDelete();
        }
        protected override void OnCopy()
        {
            this.LocalFormEditor = new FormCTBHEditor(EZInvoiceParameters);
            base.OnCopy();
        }
        /// <summary>
        /// Moves invoices of this InvoiceCode to another subsidiary chosen in FormMoveInvoices.
        /// After the dialog and a Yes answer, each selected row is moved; with no selection, every
        /// invoice in the chosen date range is moved.
        /// </summary>
        protected override void OnMove()
        {
            CompanyDataAccess objCompanyDataAccess = new CompanyDataAccess();
            System.Data.DataTable otherDbTable = objCompanyDataAccess.GetOtherCompanies(EZInstance.Subsidiary, EZInstance.UserName);
            // An empty GetOtherCompanies result leaves no target, so the user is told and nothing
            // moves.
            if (otherDbTable.Rows.Count == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(52), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FormMoveInvoices objFormMoveInvoices = new FormMoveInvoices(otherDbTable);
            objFormMoveInvoices.ShowDialog();
            // Both the move dialog and the Yes/No question must be accepted; otherwise the method
            // ends without moving anything.
            if (objFormMoveInvoices.CheckAccepted == true)
            {
                if (MessageBox.Show(EZInstance.GetTextString(53), EZInstance.SoftwareName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count >= 1)	// Move select
                    {
                        foreach (DataGridViewRow dgr in MasterGridBrowser.SelectedRows)
                        {
                            DataRow dr = ((DataRowView)dgr.DataBoundItem).Row;
                            // Each row is moved by its MasterInvoiceOrder; no row is removed from
                            // the local table here.
                            objCTBHDataAccess.Move(EZInstance.Subsidiary, objFormMoveInvoices.SubsidiaryCode, this.InvoiceCode, dr["MasterInvoiceOrder"]);
                        }
                    }
                    else	// Move all
                    {
                        // The move-all path also overwrites EZInstance.StartWorkingDate and
                        // EndWorkingDate with the chosen range, a change the rest of the
                        // application sees. The casts throw if either date is null.
                        EZInstance.StartWorkingDate = (DateTime)objFormMoveInvoices.StartDate;
                        EZInstance.EndWorkingDate = (DateTime)objFormMoveInvoices.EndDate;
                        objCTBHDataAccess.Move(EZInstance.Subsidiary, objFormMoveInvoices.SubsidiaryCode, this.InvoiceCode, objFormMoveInvoices.StartDate, objFormMoveInvoices.EndDate);
                        MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
        /// <summary>
        /// Prints or previews invoices through EZPrintLib.OnCTBHPrint. &amp;&amp; binds tighter
        /// than ||, so the single path runs when at most one row is selected or when pb_Printed is
        /// false; a preview therefore always shows only the current invoice. Printing several rows
        /// asks for a printer once and reuses those settings for every row.
        /// </summary>
        protected override void OnPrint(bool pb_Printed)
        {
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1 || !pb_Printed)
            {
                EZPrintLib.OnCTBHPrint(pb_Printed, null, this.EZInvoiceParameters, this.LocalMasterRow, this.LocalDetailTable);
            }
            else
            {
                PrintDialog objPrintDialog = new PrintDialog();
                objPrintDialog.UseEXDialog = true;
                if (objPrintDialog.ShowDialog() != DialogResult.OK)
                    return;
                PrinterSettings objPrinterSettings = objPrintDialog.PrinterSettings;

                // Each invoice in LocalMasterRows is read again with GetMasterDataRow and
                // GetDetailDataSet, and the first table of the detail set is printed as its lines.
                DataView objMasterRows = this.LocalMasterRows;
                DataRow drMaster = null;
                DataSet dsDetail = null;

                foreach (DataRowView row in objMasterRows)
                {
                    drMaster = objCTBHDataAccess.GetMasterDataRow(row.Row["MasterInvoiceOrder"].ToString());
                    dsDetail = objCTBHDataAccess.GetDetailDataSet(row.Row["MasterInvoiceOrder"].ToString());
                    EZPrintLib.OnCTBHPrint(pb_Printed, objPrinterSettings, this.EZInvoiceParameters, drMaster, dsDetail.Tables[0]);
                }
            }
            base.OnPrint(pb_Printed);
        }
        /// <summary>
        /// Opens the e-mail dialog for the current invoice with customer code, a subject built from
        /// date and number, and customer name. Only after Accepted is the invoice exported; the
        /// attachment is added and base.OnSendEmail called only when the export returns a file, so
        /// a null export ends the action without a message.
        /// </summary>
        protected override void OnSendEmail()
        {
            FormInvoiceSendEmail objFormSendEmail = new FormInvoiceSendEmail(EZInvoiceParameters, MasterInvoiceOrder,
                LocalMasterRow["CustomerCode"], "HĐ ngày " + ((DateTime)LocalMasterRow["InvoiceDate"]).ToShortDateString() + " số " + LocalMasterRow["InvoiceNo"].ToString(),
                LocalMasterRow["CustomerName"].ToString());

            objFormSendEmail.ShowDialog();

            if (objFormSendEmail.Accepted == true)
            {
                AttachedFile objAttachedFile = EZPrintLib.OnCTBHExport(EZInvoiceParameters, LocalMasterRow, LocalDetailTable);

                if (objAttachedFile != null)
                {
                    EZInvoiceParameters.EZMailAttachedFiles.Add(objAttachedFile);
                    base.OnSendEmail();
                }
            }
        }
        /// <summary>
        /// Gathers the values FormVATInput needs for the current invoice and opens it non-modally.
        /// Accounts and the A or B type come from the first detail line, so LocalDetailTable must
        /// hold at least one row, or Rows[0] throws.
        /// </summary>
        protected override void OnDetailVAT()
        {
            string _Type = "A";
            object _CustomerAccount = string.Empty;
            object _CompanyAccount = string.Empty;
            decimal _TaxableAmt = 0;
            decimal _Vat = 0;
            // Unboxed directly, so TotalAmount here and TAXAmt below must be non-null decimals in
            // the master row.
            decimal _TotalAmount = (decimal)LocalMasterRow["TotalAmount"];
            object _CustomerCode = string.Empty;
            object _CustomerTaxCode = string.Empty;
            object _CustomerAddress = string.Empty;

            // Looks up the sales transaction type of the first line in ImpSALTransactionType; a
            // null result falls into the else branch.
            DataRow dr = NorvaVel.NorvaVel.SelectDataRow(false, "ImpSALTransactionType", "TransactionType",
                this.LocalDetailTable.Rows[0]["SaleTransCode"].ToString(), null);

            // DebitAccountGroup "3" makes the line's Account the customer account and
            // OffsetAccount the company account with type B; otherwise the two accounts swap roles
            // and the type is A.
            if (dr != null && dr["DebitAccountGroup"].ToString() == "3")
            {
                _CustomerAccount = this.LocalDetailTable.Rows[0]["Account"];
                _CompanyAccount = this.LocalDetailTable.Rows[0]["OffsetAccount"];
                _Type = "B";
            }
            else
            {
                _CustomerAccount = this.LocalDetailTable.Rows[0]["OffsetAccount"];
                _CompanyAccount = this.LocalDetailTable.Rows[0]["Account"];
                _Type = "A";
            }

            _Vat = (decimal)LocalMasterRow["TAXAmt"];

            // With several VAT rates the taxable amount sums detail lines whose Account is "3",
            // each adding LocalCurrencyTotal and LocalCurrencyDiscount and subtracting
            // LocalCurrencyCounpound and LocalCurrencyCommission, for example 1,000 + 50 - 20 - 30
            // = 1,000 for one line. Otherwise it comes from the master row as TotalAmtM + Taxable
            // - LocalCurrencyTaxable - CounpoundDiscountAmt.
            if (EZInvoiceParameters.AllowMultiVAT)
            {
                foreach (DataRow dRow in this.LocalDetailTable.Rows)
                {
                    // Deleted rows are skipped because reading a field of a deleted DataRow throws
                    // DeletedRowInaccessibleException.
                    if (dRow.RowState != DataRowState.Deleted)
                    {
                        if (dRow["Account"].ToString() == "3")
                        {
                            _TaxableAmt += (decimal)dRow["LocalCurrencyTotal"] + (decimal)dRow["LocalCurrencyDiscount"] - (decimal)dRow["LocalCurrencyCounpound"] - (decimal)dRow["LocalCurrencyCommission"];
                        }
                    }
                }
            }
            else
                _TaxableAmt = (decimal)LocalMasterRow["TotalAmtM"] + (decimal)LocalMasterRow["Taxable"] - (decimal)LocalMasterRow["LocalCurrencyTaxable"] - (decimal)LocalMasterRow["CounpoundDiscountAmt"];

            // Tax code and address come from the customer record only when the master row has a
            // customer code and ImpInvCustomer returns a row; otherwise they stay empty strings.
            if (!string.IsNullOrEmpty(LocalMasterRow["CustomerCode"].ToString()))
            {
                DataRow drCustomer = NorvaVel.NorvaVel.SelectDataRow(false, "ImpInvCustomer", "CustomerCode",
                    LocalMasterRow["CustomerCode"].ToString(), null);

                _CustomerCode = LocalMasterRow["CustomerCode"];
                if (drCustomer != null)
                {
                    _CustomerTaxCode = drCustomer["CustomerTaxCode"];
                    _CustomerAddress = drCustomer["CustomerAddress"];
                }
            }
            // A DBNull InvoiceDate falls back to InvoiceOrderDate, and an empty InvoiceCode or
            // InvoiceNo to the printed code or number.
            object objInvoiceDate = LocalMasterRow["InvoiceDate"].Equals(DBNull.Value) ? LocalMasterRow["InvoiceOrderDate"] : LocalMasterRow["InvoiceDate"];
            object objInvoiceCode = string.IsNullOrEmpty(LocalMasterRow["InvoiceCode"].ToString()) ? LocalMasterRow["InvoiceCodePrinted"] : LocalMasterRow["InvoiceCode"];
            object objInvoiceNo = string.IsNullOrEmpty(LocalMasterRow["InvoiceNo"].ToString()) ? LocalMasterRow["InvoiceNoPrinted"] : LocalMasterRow["InvoiceNo"];

            // EditVersion and SCTAmt are unboxed here, so neither may be DBNull.
            FormVATInput objFormVatInput = new FormVATInput(EZInvoiceParameters, MasterInvoiceOrder, (int)LocalMasterRow["EditVersion"],
                LocalMasterRow["InvoiceOrderDate"], LocalMasterRow["InvoiceOrderNo"], objInvoiceDate, objInvoiceCode, objInvoiceNo,
                _CustomerAccount, _CompanyAccount, _Type, _CustomerCode, _CustomerAddress, _CustomerTaxCode,
                LocalMasterRow["CustomerName"], _TaxableAmt, LocalMasterRow["TransactionType"],
                (decimal)LocalMasterRow["SCTAmt"], _Vat, _TotalAmount,
                "SalesInvoice");
            // Set before Show so the non-modal VAT form has the toolbar button from its first
            // moment.
            objFormVatInput.VATToolbarButton = VATToolbarButton;
            objFormVatInput.Show();
            base.OnDetailVAT();
        }
        /// <summary>
        /// Posts or unposts invoices. For e-invoice sales invoices only the current invoice is
        /// handled, through a confirmation form and TCTInvoice.RedInvoiceComplete; otherwise zero
        /// or one selected row posts the current row with messages shown at once, and more rows go
        /// through a batch that lists refusals at the end.
        /// </summary>
        protected override void OnPost(int pi_Posted)
        {
            if (EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "SalesInvoice")
            {
                int pi_InvoiceType = -1;
                // pi_InvoiceType starts at -1 and is filled by GetInvoiceStatus along with the
                // returned status.
                int invoiceStatus = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, MasterInvoiceOrder, ref pi_InvoiceType);

                // Refused when the reported type is not 0 and the status is above 2.
                if (pi_InvoiceType != 0 && invoiceStatus > 2)
                {
                    MessageBox.Show(EZInstance.GetTextString(2344), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The current grid row is captured here so its InvoicePosted can be set at the
                // end.
                DataRow dr = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;

                // When SetReportParameters fails, nothing in this branch runs, but base.OnPost
                // below still does.
                if (EZPrintLib.SetReportParameters(EZInvoiceParameters, MasterInvoiceOrder, true) == true)
                {
                    // The confirmation form starts from the stored reference date and description
                    // and the current status; cancelling it ends the method without posting or
                    // calling base.OnPost.
                    FormCTGTGTDeleteInvoice objFormDeleteInvoice = new FormCTGTGTDeleteInvoice(EZInvoiceParameters.AdditionalReferenceDate, EZInvoiceParameters.AdditionalReferenceDesc, invoiceStatus);
                    objFormDeleteInvoice.ShowDialog();
                    if (!objFormDeleteInvoice.CheckAccepted)
                        return;

                    // boolIfNotPost performs the post when its checks pass and shows its own
                    // message when they fail.
                    if (!boolIfNotPost(dr["MasterInvoiceOrder"], pi_Posted)) return;
                    EZInvoiceParameters.MasterInvoicePosted = 0;

                    // The date and description entered in the confirmation form replace those in
                    // EZInvoiceParameters, and SaveInvoiceStatus below stores them with status 0.
                    EZInvoiceParameters.AdditionalReferenceDate = objFormDeleteInvoice.AdditionalReferenceDate;
                    EZInvoiceParameters.AdditionalReferenceDesc = objFormDeleteInvoice.AdditionalReferenceDesc;

                    // Chuyen doi nghiep vu hoa don 
                    if (TCTInvoice.RedInvoiceComplete(EZInvoiceParameters, LocalMasterRow, LocalDetailTable))
                    {
                        // On success the status is saved as 0, and the grid row gets InvoicePosted
                        // 0 and InvoiceStatus 8, which the row painter draws green.
                        EZInvoiceParameters.EZInvoiceMethod.SaveInvoiceStatus(EZInvoiceParameters.TransactionType, EZInstance.UserName, MasterInvoiceOrder, 0, EZInvoiceParameters.AdditionalReferenceDate, EZInvoiceParameters.AdditionalReferenceDesc);

                        LocalMasterRow["InvoicePosted"] = 0;

                        ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoicePosted"] = 0;
                        ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoiceStatus"] = 8;
                    }
                    // Runs whether or not RedInvoiceComplete succeeded, so the posted flag on the
                    // grid row and on LocalMasterRow ends as pi_Posted, replacing the 0 written
                    // just above.
                    dr["InvoicePosted"] = pi_Posted;
                    LocalMasterRow["InvoicePosted"] = pi_Posted;
                }
            }
            else if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow dr = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                if (boolIfNotPost(dr["MasterInvoiceOrder"], pi_Posted) == true)
                {
                    dr["InvoicePosted"] = pi_Posted;
                    LocalMasterRow["InvoicePosted"] = pi_Posted;
                }
            }
            else
            {
                dataTableErrorInvoices = null;

                string errorMessage = null;
                int pi_InvoicePosted = 0;
                foreach (DataGridViewRow dgr in MasterGridBrowser.SelectedRows)
                {
                    DataRow dr = ((DataRowView)dgr.DataBoundItem).Row;
                    if (boolIfNotPost(dr["MasterInvoiceOrder"], pi_Posted, ref errorMessage, ref pi_InvoicePosted) == true)
                    {
                        dr["InvoicePosted"] = pi_Posted;
                        // The grid row is always updated; LocalMasterRow changes only when it is
                        // the same invoice, compared by MasterInvoiceOrder.
                        if (LocalMasterRow["MasterInvoiceOrder"].Equals(dr["MasterInvoiceOrder"]))
                            LocalMasterRow["InvoicePosted"] = pi_Posted;
                    }
                    else
                    {
                        addToErrorInvoiceTable(dr["InvoiceDate"], dr["InvoiceNo"], errorMessage);
                    }
                }

                if (dataTableErrorInvoices != null && dataTableErrorInvoices.Rows.Count > 0)
                {
                    // The dialog title comes from PostedTitle for the requested value.
                    FormNotDeletes obj = new FormNotDeletes(EZInvoiceParameters.PostedTitle(pi_Posted), dataTableErrorInvoices);
                    obj.ShowDialog();
                }
            }
            base.OnPost(pi_Posted);
        }
        /// <summary>
        /// Locks or unlocks invoices. The flag is written to the grid row, and to LocalMasterRow
        /// when it is the same invoice, only after boolIfNotLock has both passed its checks and
        /// called Lock; batch refusals are collected and listed at the end.
        /// </summary>
        protected override void OnLock(bool pb_Locked)
        {
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                // Zero or one selection works on CurrentRow, which must be a bound row.
                DataRow dr = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                if (boolIfNotLock(dr["MasterInvoiceOrder"], pb_Locked) == true)
                {
                    dr["InvoiceLocked"] = pb_Locked;
                    LocalMasterRow["InvoiceLocked"] = pb_Locked;
                }
            }
            else
            {
                dataTableErrorInvoices = null;

                string errorMessage = null;
                foreach (DataGridViewRow dgr in MasterGridBrowser.SelectedRows)
                {
                    DataRow dr = ((DataRowView)dgr.DataBoundItem).Row;
                    if (boolIfNotLock(dr["MasterInvoiceOrder"], pb_Locked, ref errorMessage) == true)
                    {
                        dr["InvoiceLocked"] = pb_Locked;
                        if (LocalMasterRow["MasterInvoiceOrder"].Equals(dr["MasterInvoiceOrder"]))
                            LocalMasterRow["InvoiceLocked"] = pb_Locked;
                    }
                    else
                    {
                        addToErrorInvoiceTable(dr["InvoiceDate"], dr["InvoiceNo"], errorMessage);
                    }
                }

                if (dataTableErrorInvoices != null && dataTableErrorInvoices.Rows.Count > 0)
                {
                    // The dialog title comes from LockedTitle for the requested flag.
                    FormNotDeletes obj = new FormNotDeletes(EZInvoiceParameters.LockedTitle(pb_Locked), dataTableErrorInvoices);
                    obj.ShowDialog();
                }
            }

            base.OnLock(pb_Locked);
        }
        /// <summary>
        /// Runs the base completion first and returns false if it fails. With InvoiceTypePrinted
        /// non-zero and a successful TCTInvoice.RedInvoiceComplete, the current grid row gets
        /// InvoiceStatus 6 and true is returned; every other case returns false.
        /// </summary>
        protected override bool OnRedInvoiceComplete()
        {
            if (base.OnRedInvoiceComplete() == false)
                return false;

            // Chuyen doi nghiep vu hoa don 
            if (EZInstance.InvoiceTypePrinted != 0 && TCTInvoice.RedInvoiceComplete(EZInvoiceParameters, LocalMasterRow, LocalDetailTable))
            {
                ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoiceStatus"] = 6;
                return true;
            }

            return false;
        }
        /// <summary>
        /// Signs the stored invoice XML with TCTInvoice.RedInvoiceSign. Nothing happens without
        /// EZInstance.UserCertificate. For the current invoice, statuses 4 and 10 and anything
        /// outside 4 to 10 are refused with separate messages; in a batch, rows outside 5 to 9 or
        /// failing the type rule are skipped silently and signing failures are listed.
        /// </summary>
        protected override void OnRedInvoiceSign()
        {
            if (EZInstance.UserCertificate == null)
            {
                MessageBox.Show(EZInstance.GetTextString(2306), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)	// Ky So hoa don hien tai
            {
                DataRow dr = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;

                int pi_InvoiceType = -1;
                int invoiceStatus = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, dr["MasterInvoiceOrder"], ref pi_InvoiceType);

                if (invoiceStatus == 4 || invoiceStatus == 10)
                {
                    MessageBox.Show(EZInstance.GetTextString(2307), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (invoiceStatus < 4 || invoiceStatus > 10)
                {
                    MessageBox.Show(EZInstance.GetTextString(2308), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // && binds tighter than ||, so type 2 is refused above status 6 and type 0 below
                // status 8. Type 2 with status 7 and type 0 with status 6 are refused, while type
                // 0 with status 9 passes.
                if (pi_InvoiceType == 2 && invoiceStatus > 6 || pi_InvoiceType == 0 && invoiceStatus < 8)
                {
                    MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Type 0 reads the DataSy column and any other type DataBKSy from
                // ImpInvCustomXmlData by MasterInvoiceOrder; the document must be non-null and
                // non-empty before it is signed.
                XmlDocument lxmlDocument = NorvaVel.NorvaVel.GetXmlDocumentFromDb("ImpInvCustomXmlData", "MasterInvoiceOrder", MasterInvoiceOrder, pi_InvoiceType == 0 ? "DataSy" : "DataBKSy");

                if (lxmlDocument != null && !string.IsNullOrEmpty(lxmlDocument.InnerXml.ToString()))
                {
                    lxmlDocument = TCTInvoice.RedInvoiceSign(lxmlDocument);

                    if (lxmlDocument != null)
                    {
                        // The signed XML is saved with status 9 for type 0 and status 5 otherwise,
                        // and the grid row receives the same value.
                        EZInvoiceParameters.EZInvoiceMethod.Xml_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, MasterInvoiceOrder, pi_InvoiceType == 0 ? 9 : 5, lxmlDocument, null);
                        dr["InvoiceStatus"] = pi_InvoiceType == 0 ? 9 : 5; // Bo xung Ky so hoa don thanh cong
                    }
                    else
                    {
                        MessageBox.Show(EZInstance.GetTextString(2310), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(EZInstance.GetTextString(2311), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                dataTableErrorInvoices = null;

                foreach (DataGridViewRow dgr in MasterGridBrowser.SelectedRows)
                {
                    DataRow dr = ((DataRowView)dgr.DataBoundItem).Row;

                    int pi_InvoiceType = -1;
                    int invoiceStatus = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, dr["MasterInvoiceOrder"], ref pi_InvoiceType);

                    // Hoa don chua din thanh cong
                    if (invoiceStatus < 5 || invoiceStatus > 9)
                        continue;

                    // so hoa don khong hop le
                    if (pi_InvoiceType == 2 && invoiceStatus > 6 || pi_InvoiceType == 0 && invoiceStatus < 8)
                        continue;

                    // Batch rows are read, signed and saved by their own MasterInvoiceOrder, not
                    // the current invoice's.
                    XmlDocument lxmlDocument = NorvaVel.NorvaVel.GetXmlDocumentFromDb("ImpInvCustomXmlData", "MasterInvoiceOrder", dr["MasterInvoiceOrder"], pi_InvoiceType == 0 ? "DataSy" : "DataBKSy");

                    if (lxmlDocument != null && !string.IsNullOrEmpty(lxmlDocument.InnerXml.ToString()))
                    {
                        lxmlDocument = TCTInvoice.RedInvoiceSign(lxmlDocument);

                        if (lxmlDocument != null)
                        {
                            EZInvoiceParameters.EZInvoiceMethod.Xml_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, dr["MasterInvoiceOrder"], pi_InvoiceType == 0 ? 9 : 5, lxmlDocument, null);
                            dr["InvoiceStatus"] = pi_InvoiceType == 0 ? 9 : 5;
                        }
                        else
                        {
                            addToErrorInvoiceTable(dr["InvoiceDate"], dr["InvoiceNo"], EZInstance.GetTextString(2310));
                        }
                    }
                    else
                    {
                        addToErrorInvoiceTable(dr["InvoiceDate"], dr["InvoiceNo"], EZInstance.GetTextString(2311));
                    }
                }

                if (dataTableErrorInvoices != null && dataTableErrorInvoices.Rows.Count > 0)
                {
                    FormNotDeletes obj = new FormNotDeletes(EZInstance.GetTextString(1984), dataTableErrorInvoices);
                    obj.ShowDialog();
                    // After any failure the batch ends once the list is shown, without the
                    // completion message or base.OnRedInvoiceSign.
                    return;
                }
            }
            // Reached after a successful single signing or a batch with no failures.
            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            base.OnRedInvoiceSign();
        }
        /// <summary>
        /// Sends invoices through the provider chosen by configuration. InvoiceTypePrinted 3 needs
        /// a user certificate and branches on TVANCode, _kbm001 using LANDABEXBusiness and _ictu1
        /// token-based calls; type 1 only records statuses with LANDABEX_Save; any other type hands
        /// LocalMasterRows to TCTInvoice.RedInvoiceVerify. With type 3 and a TVANCode matching
        /// neither value, only base.OnRedInvoiceVerify runs.
        /// </summary>
        protected override void OnRedInvoiceVerify()
        {
            if (EZInstance.InvoiceTypePrinted == 3)
            {
                if (EZInstance.UserCertificate == null)
                {
                    MessageBox.Show(EZInstance.GetTextString(2306), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (EZInstance.TVANCode == "_kbm001")
                {
                    #region
                    // Single-invoice path for _kbm001: after the status and type checks and
                    // SetReportParameters, the action is chosen from MasterInvoicePosted and
                    // InvoiceAdjustmentType, cancelling, replacing, adjusting or publishing.
                    if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)	// Chuyen doi 1
                    {
                        // b1
                        int pi_InvoiceType = -1;
                        int invoiceStatus = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, MasterInvoiceOrder, ref pi_InvoiceType);

                        // Hoa don chua din thanh cong
                        if (invoiceStatus < 4 || invoiceStatus > 10)
                        {
                            MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // so hoa don khong hop le
                        if (pi_InvoiceType == 2 && invoiceStatus > 6 || pi_InvoiceType == 0 && invoiceStatus < 8)
                        {
                            MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // A false result from SetReportParameters ends the action without a
                        // message.
                        if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, MasterInvoiceOrder, true))
                            return;

                        string errorMessage = string.Empty;
                        // With MasterInvoicePosted 0 the invoice goes to CancelInv with its own
                        // key as the only original key; on success the grid row gets InvoiceStatus
                        // 11.
                        if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
                        {
                            List<string> lTransactionItemOriginalKeyList = new List<string>();
                            lTransactionItemOriginalKeyList.Add(LocalMasterRow["MasterInvoiceOrder"].ToString());
                            if (LANDABEXBusiness.CancelInv(EZInvoiceParameters, MasterInvoiceOrder, EZInvoiceParameters.RedInvoiceForm.ToString(), LocalMasterRow["InvoiceNo"].ToString(), lTransactionItemOriginalKeyList, out errorMessage))
                            {
                                ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoiceStatus"] = 11;
                            }
                        }
                        else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "InvoiceAdjustment")
                        {
                            // Replacement is refused when CheckInvoicePost reports 8 for
                            // OriginalInvoiceKey; the text from PostedMessage(8, 0) is then shown
                            // as an error.
                            if (objCTBHDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0) == 8)
                            {
                                errorMessage = EZInvoiceParameters.PostedMessage(8, 0);
                            }
                            else
                            {
                                LANDABEXInvoice newInvoice = new LANDABEXInvoice(EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
                                if (LANDABEXBusiness.ReplateInv(EZInvoiceParameters, 
                                    EZInvoiceParameters.OriginalInvoiceForm.ToString(),
                                    EZInvoiceParameters.OriginalInvoiceSeries.ToString(),
                                    EZInvoiceParameters.OriginalInvoiceNumber.ToString(),
                                    newInvoice, out errorMessage))
                                {
                                    ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoicePosted"] = 1;
                                    ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoiceStatus"] = 1;
                                    // After a successful replacement the original key is passed to
                                    // CancelRedInvoice.
                                    EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
                                }
                            }
                        }
                        else if ("AdjustIncrease;AdjustDecrease;AdjustInformation".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
                        {
                            LANDABEXInvoice adjustInvoice = new LANDABEXInvoice(EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
                            if (LANDABEXBusiness.Adjust(EZInvoiceParameters, EZInvoiceParameters.OriginalInvoiceForm.ToString(), EZInvoiceParameters.OriginalInvoiceSeries.ToString(), EZInvoiceParameters.OriginalInvoiceNumber.ToString(),
                                "AdjustIncrease;AdjustDecrease".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()) ? 2 : 3,
                                adjustInvoice, out errorMessage))
                            {
                                ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoicePosted"] = 1;
                                ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoiceStatus"] = 1;
                            }
                        }
                        else
                        {
                            LANDABEXInvoice newInvoice = new LANDABEXInvoice(EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
                            List<LANDABEXInvoice> newInvoices = new List<LANDABEXInvoice>();
                            newInvoices.Add(newInvoice);
                            if (LANDABEXBusiness.Publish(EZInvoiceParameters, EZInvoiceParameters.RedInvoiceForm.ToString(), LocalMasterRow["InvoiceNo"].ToString(), newInvoices, out errorMessage))
                            {
                                ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoicePosted"] = 1;
                                ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoiceStatus"] = 1;
                            }
                        }
                        // errorMessage decides the closing box: empty shows EndMessage, anything
                        // else is shown as an error.
                        if (string.IsNullOrEmpty(errorMessage))
                            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show(errorMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion
                    else
                    {
                        #region
                        // b1
                        string errorMessage = string.Empty;
                        DataRow drMaster = null;
                        DataSet dsDetail = null;
                        // Batch path for _kbm001: each row of LocalMasterRows is processed with
                        // data fetched fresh by GetMasterDataRow and GetDetailDataSet. The first
                        // row failing a status check, SetReportParameters or the provider call
                        // ends the method; rows already sent keep their new status, and
                        // RefreshMasterRow is not reached.
                        foreach (DataRowView row in LocalMasterRows)
                        {
                            int pi_InvoiceType = -1;
                            int invoiceStatus = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, row["MasterInvoiceOrder"], ref pi_InvoiceType);

                            // Hoa don chua din thanh cong
                            if (invoiceStatus < 4 || invoiceStatus > 10)
                            {
                                MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // so hoa don khong hop le
                            if (pi_InvoiceType == 2 && invoiceStatus > 6 || pi_InvoiceType == 0 && invoiceStatus < 8)
                            {
                                MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // In the batch, a false SetReportParameters ends the whole method
                            // without a message.
                            if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, row["MasterInvoiceOrder"], true))
                                return;

                            drMaster = objCTBHDataAccess.GetMasterDataRow(row["MasterInvoiceOrder"].ToString());
                            dsDetail = objCTBHDataAccess.GetDetailDataSet(row["MasterInvoiceOrder"].ToString());
                            if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
                            {
                                List<string> lTransactionItemOriginalKeyList = new List<string>();
                                lTransactionItemOriginalKeyList.Add(drMaster["MasterInvoiceOrder"].ToString());
                                if (LANDABEXBusiness.CancelInv(EZInvoiceParameters, row["MasterInvoiceOrder"].ToString(), EZInvoiceParameters.RedInvoiceForm.ToString(), row["InvoiceNo"].ToString(), lTransactionItemOriginalKeyList, out errorMessage))
                                {
                                    // Statuses are written through MasterDataGridViewRow for the
                                    // row's MasterInvoiceOrder rather than through CurrentRow.
                                    MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoiceStatus"] = 11;
                                }
                            }
                            else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "InvoiceAdjustment")
                            {
                                if (objCTBHDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0) == 8)
                                {
                                    errorMessage = EZInvoiceParameters.PostedMessage(8, 0);
                                }
                                else
                                {
                                    LANDABEXInvoice newInvoice = new LANDABEXInvoice(EZInvoiceParameters, drMaster, dsDetail.Tables[0]);
                                    if (LANDABEXBusiness.ReplateInv(EZInvoiceParameters, EZInvoiceParameters.OriginalInvoiceForm.ToString(), EZInvoiceParameters.OriginalInvoiceSeries.ToString(), EZInvoiceParameters.OriginalInvoiceNumber.ToString(), newInvoice, out errorMessage))
                                    {
                                        MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoicePosted"] = 1;
                                        MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoiceStatus"] = 1;
                                        EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
                                    }
                                }
                            }
                            else if ("AdjustIncrease;AdjustDecrease;AdjustInformation".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
                            {
                                LANDABEXInvoice adjustInvoice = new LANDABEXInvoice(EZInvoiceParameters, drMaster, dsDetail.Tables[0]);
                                if (LANDABEXBusiness.Adjust(EZInvoiceParameters, EZInvoiceParameters.OriginalInvoiceForm.ToString(), EZInvoiceParameters.OriginalInvoiceSeries.ToString(), EZInvoiceParameters.OriginalInvoiceNumber.ToString(),
                                    "AdjustIncrease;AdjustDecrease".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()) ? 2 : 3,
                                    adjustInvoice, out errorMessage))
                                {
                                    MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoicePosted"] = 1;
                                    MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoiceStatus"] = 1;
                                }
                            }
                            else
                            {
                                LANDABEXInvoice newInvoice = new LANDABEXInvoice(EZInvoiceParameters, drMaster, dsDetail.Tables[0]);
                                List<LANDABEXInvoice> newInvoices = new List<LANDABEXInvoice>();
                                newInvoices.Add(newInvoice);
                                if (LANDABEXBusiness.Publish(EZInvoiceParameters, EZInvoiceParameters.RedInvoiceForm.ToString(), row["InvoiceNo"].ToString(), newInvoices, out errorMessage))
                                {
                                    MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoicePosted"] = 1;
                                    MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoiceStatus"] = 1;
                                }
                            }
                            // errorMessage holds the text from this row's call; a non-empty value
                            // stops the batch at this row.
                            if (!string.IsNullOrEmpty(errorMessage))
                            {
                                MessageBox.Show(errorMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        // Refreshes the current master row once, after every row has been sent.
                        RefreshMasterRow(MasterInvoiceOrder);
                        MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        #endregion
                    }
                }
                else if (EZInstance.TVANCode == "_ictu1")
                {
                    #region
                    // Single-invoice path for _ictu1, with the same status checks as _kbm001.
                    // MasterInvoicePosted 0 cancels; InvoiceAdjustment and the three Adjust types
                    // share one adjust-or-replace call; anything else is published. Only
                    // InvoiceAdjustment also passes the original key to CancelRedInvoice after
                    // success.
                    if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)	// Chuyen doi 1
                    {
                        // b1
                        int pi_InvoiceType = -1;
                        int invoiceStatus = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, MasterInvoiceOrder, ref pi_InvoiceType);

                        // Hoa don chua din thanh cong
                        if (invoiceStatus < 4 || invoiceStatus > 10)
                        {
                            MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // so hoa don khong hop le
                        if (pi_InvoiceType == 2 && invoiceStatus > 6 || pi_InvoiceType == 0 && invoiceStatus < 8)
                        {
                            MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, MasterInvoiceOrder, true))
                            return;

                        string errorMessage = string.Empty;

                        if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
                        {
                            // Cancellation passes the whole master row and detail table; on
                            // success only InvoiceStatus changes, to 11.
                            if (VNPTInvoice.CancelInvoiceWithToken(EZInvoiceParameters, LocalMasterRow, LocalDetailTable, out errorMessage))
                            {
                                ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoiceStatus"] = 11;
                            }
                        }
                        else if ("InvoiceAdjustment;AdjustIncrease;AdjustDecrease;AdjustInformation".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
                        {
                            if (VNPTInvoice.AdjustReplaceInvWithToken(EZInvoiceParameters, LocalMasterRow, LocalDetailTable, out errorMessage))
                            {
                                ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoicePosted"] = 1;
                                ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoiceStatus"] = 1;
                                if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "InvoiceAdjustment")
                                    EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
                            }
                        }
                        else
                        {
                            if (VNPTInvoice.PublishInvWithToken(EZInvoiceParameters, LocalMasterRow, LocalDetailTable, out errorMessage))
                            {
                                ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoicePosted"] = 1;
                                ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoiceStatus"] = 1;
                            }
                        }
                        if (string.IsNullOrEmpty(errorMessage))
                            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show(errorMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion
                    else
                    {
                        #region
                        // b1
                        string errorMessage = string.Empty;
                        DataRow drMaster = null;
                        DataSet dsDetail = null;
                        // Batch path for _ictu1: each invoice is fetched fresh, and the first
                        // failure ends the method, as in the _kbm001 batch.
                        foreach (DataRowView row in LocalMasterRows)
                        {
                            int pi_InvoiceType = -1;
                            int invoiceStatus = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, row["MasterInvoiceOrder"], ref pi_InvoiceType);
                            // Hoa don chua din thanh cong
                            if (invoiceStatus < 4 || invoiceStatus > 10)
                            {
                                MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // so hoa don khong hop le
                            if (pi_InvoiceType == 2 && invoiceStatus > 6 || pi_InvoiceType == 0 && invoiceStatus < 8)
                            {
                                MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, row["MasterInvoiceOrder"], true))
                                return;

                            drMaster = objCTBHDataAccess.GetMasterDataRow(row["MasterInvoiceOrder"].ToString());
                            dsDetail = objCTBHDataAccess.GetDetailDataSet(row["MasterInvoiceOrder"].ToString());

                            if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
                            {
                                if (VNPTInvoice.CancelInvoiceWithToken(EZInvoiceParameters, drMaster, dsDetail.Tables[0], out errorMessage))
                                {
                                    MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoiceStatus"] = 11;
                                }
                            }
                            else if ("InvoiceAdjustment;AdjustIncrease;AdjustDecrease;AdjustInformation".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
                            {
                                if (VNPTInvoice.AdjustReplaceInvWithToken(EZInvoiceParameters, drMaster, dsDetail.Tables[0], out errorMessage))
                                {
                                    MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoicePosted"] = 1;
                                    MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoiceStatus"] = 1;
                                    if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "InvoiceAdjustment")
                                        EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, EZInvoiceParameters.OriginalInvoiceKey, 0);
                                }
                            }
                            else
                            {
                                if (VNPTInvoice.PublishInvWithToken(EZInvoiceParameters, drMaster, dsDetail.Tables[0], out errorMessage))
                                {
                                    MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoicePosted"] = 1;
                                    MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoiceStatus"] = 1;
                                }
                            }
                            if (!string.IsNullOrEmpty(errorMessage))
                            {
                                MessageBox.Show(errorMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        // Reached only when every row succeeded.
                        RefreshMasterRow(MasterInvoiceOrder);
                        MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        #endregion
                    }
                }
            }
            else if (EZInstance.InvoiceTypePrinted == 1)
            {
                // Type 1 makes no provider call: LANDABEX_Save is called with 11 when
                // MasterInvoicePosted is 0 and with 1 in every other case, and the grid row
                // changes only when the save returns true. The adjustment branches differ only in
                // their conditions.
                if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)	// Chuyen doi 1
                {
                    int pi_InvoiceType = -1;
                    int invoiceStatus = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, MasterInvoiceOrder, ref pi_InvoiceType);

                    // Hoa don chua din thanh cong
                    if (invoiceStatus < 4 || invoiceStatus > 10)
                    {
                        MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // so hoa don khong hop le
                    if (pi_InvoiceType == 2 && invoiceStatus > 6 || pi_InvoiceType == 0 && invoiceStatus < 8)
                    {
                        MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, MasterInvoiceOrder, true))
                        return;

                    if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
                    {
                        if (EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, MasterInvoiceOrder, 11, null))
                        {
                            ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoiceStatus"] = 11;
                        }
                    }
                    else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "InvoiceAdjustment")
                    {
                        if (EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, MasterInvoiceOrder, 1, null))
                        {
                            ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoicePosted"] = 1;
                            ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoiceStatus"] = 1;
                        }
                    }
                    else if ("AdjustIncrease;AdjustDecrease;AdjustInformation".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
                    {
                        if (EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, MasterInvoiceOrder, 1, null))
                        {
                            ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoicePosted"] = 1;
                            ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoiceStatus"] = 1;
                        }
                    }
                    else if (EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, MasterInvoiceOrder, 1, null))
                    {
                        ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoicePosted"] = 1;
                        ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row["InvoiceStatus"] = 1;
                    }
                }
                else
                {
                    // The type 1 batch skips a row that fails a check or SetReportParameters
                    // instead of stopping, so one refused row does not block the rest.
                    foreach (DataRowView row in LocalMasterRows)
                    {
                        int pi_InvoiceType = -1;
                        int invoiceStatus = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, row["MasterInvoiceOrder"], ref pi_InvoiceType);

                        // Hoa don chua din thanh cong
                        if (invoiceStatus < 4 || invoiceStatus > 10)
                            continue;

                        // so hoa don khong hop le
                        if (pi_InvoiceType == 2 && invoiceStatus > 6 || pi_InvoiceType == 0 && invoiceStatus < 8)
                            continue;

                        if (!EZPrintLib.SetReportParameters(EZInvoiceParameters, row["MasterInvoiceOrder"], true))
                            continue;

                        if ((int)EZInvoiceParameters.MasterInvoicePosted == 0)
                        {
                            if (EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, row["MasterInvoiceOrder"], 11, null))
                            {
                                MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoiceStatus"] = 11;
                            }
                        }
                        else if (EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "InvoiceAdjustment")
                        {
                            if (EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, row["MasterInvoiceOrder"], 1, null))
                            {
                                MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoicePosted"] = 1;
                                MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoiceStatus"] = 1;
                            }
                        }
                        else if ("AdjustIncrease;AdjustDecrease;AdjustInformation".Contains(EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
                        {
                            if (EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, row["MasterInvoiceOrder"], 1, null))
                            {
                                MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoicePosted"] = 1;
                                MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoiceStatus"] = 1;
                            }
                        }
                        else if (EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(EZInvoiceParameters.TransactionType, EZInstance.UserName, row["MasterInvoiceOrder"], 1, null))
                        {
                            MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoicePosted"] = 1;
                            MasterDataGridViewRow(row["MasterInvoiceOrder"])["InvoiceStatus"] = 1;
                        }
                    }
                }
                // Runs after either the single or the batch type 1 path.
                RefreshMasterRow(MasterInvoiceOrder);
                MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Any InvoiceTypePrinted other than 1 and 3 goes here with the whole of
                // LocalMasterRows.
                TCTInvoice.RedInvoiceVerify(EZInvoiceParameters, LocalMasterRows);
            }
            base.OnRedInvoiceVerify();
        }
        /// <summary>
        /// Prints or previews the invoice document. As in OnPrint, the single path runs for at most
        /// one selected row or for a preview. For e-invoice sales invoices, statuses 3 to 10 are
        /// refused in the single path and skipped in the batch; type 2 also copies certificate and
        /// signature details from the stored XML into EZInvoiceParameters before printing.
        /// </summary>
        protected override void OnRedInvoicePrint(bool pb_Printed)
        {
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1 || !pb_Printed)
            {
                if (EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "SalesInvoice")
                {
                    int pi_InvoiceType = -1;
                    int invoiceStatus = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, MasterInvoiceOrder, ref pi_InvoiceType);

                    // A type 2 invoice with status 3 to 10 gets the first message; other non-zero
                    // types with those statuses get the second, because InvoiceTypePrinted is
                    // already known to be non-zero here.
                    if (EZInstance.InvoiceTypePrinted == 2 && invoiceStatus > 2 && invoiceStatus < 11)
                    {
                        MessageBox.Show(EZInstance.GetTextString(2313), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (EZInstance.InvoiceTypePrinted != 0 && invoiceStatus > 2 && invoiceStatus < 11)
                    {
                        MessageBox.Show(EZInstance.GetTextString(2343), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (EZPrintLib.SetReportParameters(EZInvoiceParameters, MasterInvoiceOrder, true) == false)
                        return;

                    // Only type 2 reads the stored XML; the other types print without this step.
                    if (EZInstance.InvoiceTypePrinted == 2)
                    {
                        XmlDocument lxmlDoc = NorvaVel.NorvaVel.GetXmlDocumentFromDb("ImpInvCustomXmlData", "MasterInvoiceOrder",
                            MasterInvoiceOrder, pi_InvoiceType == 0 ? "DataSy" : "DataBKSy");

                        // The stored XML must exist and hold the inv/key, kdcert, sign and
                        // Signs/SignName and SignDate nodes; a missing document or node makes the
                        // lines below throw NullReferenceException.
                        XmlNamespaceManager lxmlns = new XmlNamespaceManager(lxmlDoc.NameTable);
                        lxmlns.AddNamespace("ns", TCTInvoice.inNamespace);
                        lxmlns.AddNamespace("xsd", TCTInvoice.dsNamespace);
                        // The key node picks the label for OriginalCertifiedId: adjustment,
                        // replacement and the two publish values each set a label and take kdcert,
                        // and any other key clears both fields.
                        switch (lxmlDoc.SelectSingleNode("//ns:inv/ns:key", lxmlns).InnerText)
                        {
                            case "InvoiceAdjustment": // Hoa don Dieu chinh
                                EZInvoiceParameters.OriginalCertifiedId = lxmlDoc.SelectSingleNode("//ns:inv/ns:kdcert", lxmlns).InnerText;
                                EZInvoiceParameters.OriginalCertifiedIdDescription = "Số hóa đơn sửa: ";
                                break;
                            case "InvoiceReplace": // Hoa don Thay the
                                EZInvoiceParameters.OriginalCertifiedId = lxmlDoc.SelectSingleNode("//ns:inv/ns:kdcert", lxmlns).InnerText;
                                EZInvoiceParameters.OriginalCertifiedIdDescription = "Số hóa đơn thay: ";
                                break;
                            case "Publish": // Hoa don OffLine
                            case "PublishOffline":
                                EZInvoiceParameters.OriginalCertifiedId = lxmlDoc.SelectSingleNode("//ns:inv/ns:kdcert", lxmlns).InnerText;
                                EZInvoiceParameters.OriginalCertifiedIdDescription = "Số hóa đơn Offline: ";
                                break;
                            default:
                                EZInvoiceParameters.OriginalCertifiedId = String.Empty;
                                EZInvoiceParameters.OriginalCertifiedIdDescription = String.Empty;
                                break;
                        }
                        // Whatever the key, the certificate id, QR data, security text, signer and
                        // signing date are then copied from the same document.
                        EZInvoiceParameters.InvoiceCertifiedId = lxmlDoc.SelectSingleNode("//ns:inv/ns:kdcert", lxmlns).InnerText;
                        EZInvoiceParameters.InvoiceQRCodeData = lxmlDoc.SelectSingleNode("//ns:inv/ns:sign", lxmlns).InnerText;
                        EZInvoiceParameters.InvoiceSecurityCharacters = lxmlDoc.SelectSingleNode("//ns:inv/ns:key", lxmlns).InnerText;
                        EZInvoiceParameters.SignedPersonName = lxmlDoc.SelectSingleNode("//ns:inv/ns:Signs/ns:SignName", lxmlns).InnerText;
                        EZInvoiceParameters.InvoiceSignedDate = lxmlDoc.SelectSingleNode("//ns:inv/ns:Signs/ns:SignDate", lxmlns).InnerText;
                    }
                }

                // Works on a copy so the extra lines below never reach LocalDetailTable or the
                // detail grid.
                DataTable dtDetail = this.LocalDetailTable.Copy();
                // A non-zero CounpoundDiscountAmt adds a line tagged InvoiceView 999998 carrying
                // CustomerDiscountContent, the discount in both taxable columns and
                // CurrencyConvertExpences in both total columns; the unboxing cast needs the
                // master value to be non-null.
                if ((decimal)this.LocalMasterRow["CounpoundDiscountAmt"] != 0)
                {
                    DataRow drDetail = dtDetail.NewRow();
                    drDetail["InvoiceView"] = 999998;
                    drDetail["Description"] = EZInvoiceParameters.CustomerDiscountContent;
                    drDetail["OriginalCurrencyTaxable"] = drDetail["LocalCurrencyTaxable"] = this.LocalMasterRow["CounpoundDiscountAmt"];
                    drDetail["LocalCurrencyTotal"] = drDetail["OriginalCurrencyTotal"] = this.LocalMasterRow["CurrencyConvertExpences"];
                    dtDetail.Rows.Add(drDetail);
                }

                // A non-empty CustomerInvoiceNotice adds one more line, tagged InvoiceView 999999,
                // holding only the notice text.
                if (!string.IsNullOrEmpty(EZInvoiceParameters.CustomerInvoiceNotice.ToString()))
                {
                    DataRow drDetail = dtDetail.NewRow();
                    drDetail["InvoiceView"] = 999999;
                    drDetail["Description"] = EZInvoiceParameters.CustomerInvoiceNotice;
                    dtDetail.Rows.Add(drDetail);
                }

                // Printing asks for a printer; a preview passes null settings.
                if (pb_Printed)
                {
                    PrintDialog objPrintDialog = new PrintDialog();
                    objPrintDialog.UseEXDialog = true;
                    if (objPrintDialog.ShowDialog() != DialogResult.OK)
                        return;
                    PrinterSettings objPrinterSettings = objPrintDialog.PrinterSettings;
                    // Copies is forced to 1 whatever the user chose in the dialog.
                    objPrinterSettings.Copies = 1;
                    EZPrintLib.OnCTBHPrint(pb_Printed, objPrinterSettings, this.EZInvoiceParameters, this.LocalMasterRow, dtDetail);
                }
                else
                {
                    EZPrintLib.OnCTBHPrint(pb_Printed, null, this.EZInvoiceParameters, this.LocalMasterRow, dtDetail);
                }
            }
            else
            {
                // Batch printing: one printer choice for all rows with Copies forced to 1, and
                // each invoice fetched fresh before the gating, XML loading and extra lines are
                // applied to it.
                PrintDialog objPrintDialog = new PrintDialog();
                objPrintDialog.UseEXDialog = true;
                if (objPrintDialog.ShowDialog() != DialogResult.OK)
                    return;
                PrinterSettings objPrinterSettings = objPrintDialog.PrinterSettings;
                objPrinterSettings.Copies = 1;

                DataView objMasterRows = this.LocalMasterRows;
                DataRow drMaster = null;
                DataSet dsDetails = null;

                foreach (DataRowView row in objMasterRows)
                {
                    drMaster = objCTBHDataAccess.GetMasterDataRow(row.Row["MasterInvoiceOrder"].ToString());
                    dsDetails = objCTBHDataAccess.GetDetailDataSet(row.Row["MasterInvoiceOrder"].ToString());

                    if (EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "SalesInvoice")
                    {
                        int pi_InvoiceType = -1;
                        int invoiceStatus = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, drMaster["MasterInvoiceOrder"], ref pi_InvoiceType);

                        // In the batch, statuses 3 to 10 are skipped for every non-zero type, and
                        // a false SetReportParameters skips the row instead of stopping.
                        if (invoiceStatus > 2 && invoiceStatus < 11)
                            continue;

                        if (EZPrintLib.SetReportParameters(EZInvoiceParameters, drMaster["MasterInvoiceOrder"], true) == false)
                            continue;

                        if (EZInstance.InvoiceTypePrinted == 2)
                        {
                            XmlDocument lxmlDoc = NorvaVel.NorvaVel.GetXmlDocumentFromDb("ImpInvCustomXmlData", "MasterInvoiceOrder",
                                drMaster["MasterInvoiceOrder"], pi_InvoiceType == 0 ? "DataSy" : "DataBKSy");

                            XmlNamespaceManager lxmlns = new XmlNamespaceManager(lxmlDoc.NameTable);
                            lxmlns.AddNamespace("ns", TCTInvoice.inNamespace);
                            lxmlns.AddNamespace("xsd", TCTInvoice.dsNamespace);
                            switch (lxmlDoc.SelectSingleNode("//ns:inv/ns:key", lxmlns).InnerText)
                            {
                                case "InvoiceAdjustment": // Hoa don Dieu chinh
                                    EZInvoiceParameters.OriginalCertifiedId = lxmlDoc.SelectSingleNode("//ns:inv/ns:kdcert", lxmlns).InnerText;
                                    EZInvoiceParameters.OriginalCertifiedIdDescription = "Số hóa đơn sửa: ";
                                    break;
                                case "InvoiceReplace": // Hoa don Thay the
                                    EZInvoiceParameters.OriginalCertifiedId = lxmlDoc.SelectSingleNode("//ns:inv/ns:kdcert", lxmlns).InnerText;
                                    EZInvoiceParameters.OriginalCertifiedIdDescription = "Số hóa đơn thay: ";
                                    break;
                                case "Publish": // Hoa don OffLine
                                case "PublishOffline":
                                    EZInvoiceParameters.OriginalCertifiedId = lxmlDoc.SelectSingleNode("//ns:inv/ns:kdcert", lxmlns).InnerText;
                                    EZInvoiceParameters.OriginalCertifiedIdDescription = "Số hóa đơn Offline: ";
                                    break;
                                default:
                                    EZInvoiceParameters.OriginalCertifiedId = String.Empty;
                                    EZInvoiceParameters.OriginalCertifiedIdDescription = String.Empty;
                                    break;
                            }
                            EZInvoiceParameters.InvoiceCertifiedId = lxmlDoc.SelectSingleNode("//ns:inv/ns:kdcert", lxmlns).InnerText;
                            EZInvoiceParameters.InvoiceQRCodeData = lxmlDoc.SelectSingleNode("//ns:inv/ns:sign", lxmlns);
                            EZInvoiceParameters.InvoiceSecurityCharacters = lxmlDoc.SelectSingleNode("//ns:inv/ns:key", lxmlns);
                            EZInvoiceParameters.SignedPersonName = lxmlDoc.SelectSingleNode("//ns:inv/ns:Signs/ns:SignName", lxmlns);
                            EZInvoiceParameters.InvoiceSignedDate = lxmlDoc.SelectSingleNode("//ns:inv/ns:Signs/ns:SignDate", lxmlns);
                        }
                    }

                    // Each invoice gets its own copied detail table, so extra lines never carry
                    // over from one invoice to the next.
                    DataTable dtDetail = dsDetails.Tables[0].Copy();
                    if ((decimal)drMaster["CounpoundDiscountAmt"] != 0)
                    {
                        DataRow drDetail = dtDetail.NewRow();
                        drDetail["InvoiceView"] = 999998;
                        drDetail["Description"] = EZInvoiceParameters.CustomerDiscountContent;
                        drDetail["OriginalCurrencyTaxable"] = drDetail["LocalCurrencyTaxable"] = drMaster["CounpoundDiscountAmt"];
                        drDetail["LocalCurrencyTotal"] = drDetail["OriginalCurrencyTotal"] = drMaster["CurrencyConvertExpences"];
                        dtDetail.Rows.Add(drDetail);
                    }

                    if (!string.IsNullOrEmpty(EZInvoiceParameters.CustomerInvoiceNotice.ToString()))
                    {
                        DataRow drDetail = dtDetail.NewRow();
                        drDetail["InvoiceView"] = 999999;
                        drDetail["Description"] = EZInvoiceParameters.CustomerInvoiceNotice;
                        dtDetail.Rows.Add(drDetail);
                    }
                    EZPrintLib.OnCTBHPrint(pb_Printed, objPrinterSettings, this.EZInvoiceParameters, drMaster, dtDetail);
                }
            }
            base.OnRedInvoicePrint(pb_Printed);
        }
        /// <summary>
        /// E-mails the invoice document. It applies the same status gating, XML loading and extra
        /// lines as the single print path, then opens the e-mail dialog; after Accepted and a
        /// non-null export, the file is attached, SaveInvoicePrinted is called and base.OnSendEmail
        /// runs.
        /// </summary>
        protected override void OnRedInvoiceEmail()
        {
            if (EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "SalesInvoice")
            {
                int pi_InvoiceType = -1;
                int invoiceStatus = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, MasterInvoiceOrder, ref pi_InvoiceType);

                // Same two-step refusal as the single print path.
                if (EZInstance.InvoiceTypePrinted == 2 && invoiceStatus > 2 && invoiceStatus < 11)
                {
                    MessageBox.Show(EZInstance.GetTextString(2313), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (EZInstance.InvoiceTypePrinted != 0 && invoiceStatus > 2 && invoiceStatus < 11)
                {
                    MessageBox.Show(EZInstance.GetTextString(2343), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (EZPrintLib.SetReportParameters(EZInvoiceParameters, MasterInvoiceOrder, true) == false)
                    return;

                if (EZInstance.InvoiceTypePrinted == 2)
                {
                    XmlDocument lxmlDoc = NorvaVel.NorvaVel.GetXmlDocumentFromDb("ImpInvCustomXmlData", "MasterInvoiceOrder",
                        MasterInvoiceOrder, pi_InvoiceType == 0 ? "DataSy" : "DataBKSy");

                    XmlNamespaceManager lxmlns = new XmlNamespaceManager(lxmlDoc.NameTable);
                    lxmlns.AddNamespace("ns", TCTInvoice.inNamespace);
                    lxmlns.AddNamespace("xsd", TCTInvoice.dsNamespace);
                    switch (lxmlDoc.SelectSingleNode("//ns:inv/ns:key", lxmlns).InnerText)
                    {
                        case "InvoiceAdjustment": // Hoa don Dieu chinh
                            EZInvoiceParameters.OriginalCertifiedId = lxmlDoc.SelectSingleNode("//ns:inv/ns:kdcert", lxmlns).InnerText;
                            EZInvoiceParameters.OriginalCertifiedIdDescription = "Số hóa đơn sửa: ";
                            break;
                        case "InvoiceReplace": // Hoa don Thay the
                            EZInvoiceParameters.OriginalCertifiedId = lxmlDoc.SelectSingleNode("//ns:inv/ns:kdcert", lxmlns).InnerText;
                            EZInvoiceParameters.OriginalCertifiedIdDescription = "Số hóa đơn thay: ";
                            break;
                        case "Publish": // Hoa don OffLine
                        case "PublishOffline":
                            EZInvoiceParameters.OriginalCertifiedId = lxmlDoc.SelectSingleNode("//ns:inv/ns:kdcert", lxmlns).InnerText;
                            EZInvoiceParameters.OriginalCertifiedIdDescription = "Số hóa đơn Offline: ";
                            break;
                        default:
                            EZInvoiceParameters.OriginalCertifiedId = String.Empty;
                            EZInvoiceParameters.OriginalCertifiedIdDescription = String.Empty;
                            break;
                    }
                    EZInvoiceParameters.InvoiceCertifiedId = lxmlDoc.SelectSingleNode("//ns:inv/ns:kdcert", lxmlns).InnerText;
                    EZInvoiceParameters.InvoiceQRCodeData = lxmlDoc.SelectSingleNode("//ns:inv/ns:sign", lxmlns).InnerText;
                    EZInvoiceParameters.InvoiceSecurityCharacters = lxmlDoc.SelectSingleNode("//ns:inv/ns:key", lxmlns).InnerText;
                    EZInvoiceParameters.SignedPersonName = lxmlDoc.SelectSingleNode("//ns:inv/ns:Signs/ns:SignName", lxmlns).InnerText;
                    EZInvoiceParameters.InvoiceSignedDate = lxmlDoc.SelectSingleNode("//ns:inv/ns:Signs/ns:SignDate", lxmlns).InnerText;
                }
            }

            // Unlike the gating above, this block runs for every invoice type.
            DataTable dtDetail = this.LocalDetailTable.Copy();
            if ((decimal)this.LocalMasterRow["CounpoundDiscountAmt"] != 0)
            {
                DataRow drDetail = dtDetail.NewRow();
                drDetail["InvoiceView"] = 999998;
                drDetail["Description"] = EZInvoiceParameters.CustomerDiscountContent;
                drDetail["OriginalCurrencyTaxable"] = drDetail["LocalCurrencyTaxable"] = this.LocalMasterRow["CounpoundDiscountAmt"];
                drDetail["LocalCurrencyTotal"] = drDetail["OriginalCurrencyTotal"] = this.LocalMasterRow["CurrencyConvertExpences"];
                dtDetail.Rows.Add(drDetail);
            }

            if (!string.IsNullOrEmpty(EZInvoiceParameters.CustomerInvoiceNotice.ToString()))
            {
                DataRow drDetail = dtDetail.NewRow();
                drDetail["InvoiceView"] = 999999;
                drDetail["Description"] = EZInvoiceParameters.CustomerInvoiceNotice;
                dtDetail.Rows.Add(drDetail);
            }

            FormInvoiceSendEmail objFormSendEmail = new FormInvoiceSendEmail(EZInvoiceParameters, MasterInvoiceOrder,
                LocalMasterRow["CustomerCode"], "HĐ ngày " + ((DateTime)LocalMasterRow["InvoiceDate"]).ToShortDateString() + " số " + LocalMasterRow["InvoiceNo"].ToString(),
                LocalMasterRow["CustomerName"].ToString());

            objFormSendEmail.ShowDialog();

            if (objFormSendEmail.Accepted == true)
            {
                // The export uses the extended copy, so the attachment includes the extra lines.
                AttachedFile objAttachedFile = EZPrintLib.OnCTBHExport(EZInvoiceParameters, LocalMasterRow, dtDetail);

                if (objAttachedFile != null)
                {
                    EZInvoiceParameters.EZMailAttachedFiles.Add(objAttachedFile);

                    EZInvoiceParameters.EZInvoiceMethod.SaveInvoicePrinted(EZInvoiceParameters.TransactionType, MasterInvoiceOrder);
                    base.OnSendEmail();
                }
            }
        }
        /// <summary>
        /// Fetches supervision data for the current invoice through sixteen ref values, each
        /// starting as DBNull.Value so anything Supervisor leaves unset stays a database null, and
        /// shows them in a non-modal FormCTGTGTSupervisor.
        /// </summary>
        protected override void OnRedInvoiceSupervisor()
        {
            object objMasterInvoiceOrder = DBNull.Value;
            object objMasterInvoiceOrderSupervisor = DBNull.Value;
            object objReference1 = DBNull.Value;
            object objReference1Supervisor = DBNull.Value;
            object objReference2 = DBNull.Value;
            object objReference2Supervisor = DBNull.Value;
            object objCreateDateSupervisor = DBNull.Value;
            object objCreateBySupervisor = DBNull.Value;
            object objCreateHidSupervisor = DBNull.Value;
            object objApproveDateSupervisor = DBNull.Value;
            object objApproveBySupervisor = DBNull.Value;
            object objApproveHIDSupervisor = DBNull.Value;
            object objPostDateSupervisor = DBNull.Value;
            object objPostBySupervisor = DBNull.Value;
            object objPostHidSupervisor = DBNull.Value;
            object objStatusSupervisor = DBNull.Value;
            objCTBHDataAccess.Supervisor(MasterInvoiceOrder, ref objMasterInvoiceOrder,
                ref objMasterInvoiceOrderSupervisor, ref objReference1, ref objReference1Supervisor,
                ref objReference2, ref objReference2Supervisor,
                ref objCreateDateSupervisor, ref objCreateBySupervisor, ref objCreateHidSupervisor,
                ref objApproveDateSupervisor, ref objApproveBySupervisor, ref objApproveHIDSupervisor,
                ref objPostDateSupervisor, ref objPostBySupervisor, ref objPostHidSupervisor, ref objStatusSupervisor);
            FormCTGTGTSupervisor objFormInvoiceSupervisor = new FormCTGTGTSupervisor(objMasterInvoiceOrder,
                objMasterInvoiceOrderSupervisor, objReference1, objReference1Supervisor,
                objReference2, objReference2Supervisor,
                objCreateDateSupervisor, objCreateBySupervisor, objCreateHidSupervisor,
                objApproveDateSupervisor, objApproveBySupervisor, objApproveHIDSupervisor,
                objPostDateSupervisor, objPostBySupervisor, objPostHidSupervisor, objStatusSupervisor);
            objFormInvoiceSupervisor.Show();
            base.OnRedInvoiceSupervisor();
        }
        /// <summary>
        /// Interactive delete check: runs the three-argument overload and, on refusal, shows the
        /// reason through ShowInvoiceUsed when the status is 8 and in an error box otherwise.
        /// Returns true only when the invoice may be deleted.
        /// </summary>
        private bool boolIfNotDele(object pMasterInvoiceOrder)
        {
            string errorMessage = null;
            int pi_InvoicePosted = 0;
            if (this.boolIfNotDele(pMasterInvoiceOrder, ref errorMessage, ref pi_InvoicePosted) != true)
            {
                if (pi_InvoicePosted == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(pMasterInvoiceOrder, errorMessage);
                }
                else
                {
                    MessageBox.Show(errorMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the status with CheckInvoiceStatus and refuses statuses 5 to 9, returning the
        /// StatusMessage text through errorMessage; any other value, zero and negative ones
        /// included, allows the delete. The status comes back through pi_InvoicePosted either way.
        /// </summary>
        private bool boolIfNotDele(object pMasterInvoiceOrder, ref string errorMessage, ref int pi_InvoicePosted)
        {
            pi_InvoicePosted = objCTBHDataAccess.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, pMasterInvoiceOrder);
            if (pi_InvoicePosted == 9 || pi_InvoicePosted == 8 || pi_InvoicePosted == 7
                || pi_InvoicePosted == 6 || pi_InvoicePosted == 5)
            {
                errorMessage = EZInvoiceParameters.StatusMessage(pi_InvoicePosted);
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Interactive lock check: shows the refusal text in an error box. A true result means the
        /// inner overload has already written the lock.
        /// </summary>
        private bool boolIfNotLock(object pMasterInvoiceOrder, bool pi_Locked)
        {
            string errorMessage = null;
            if (boolIfNotLock(pMasterInvoiceOrder, pi_Locked, ref errorMessage) != true)
            {
                MessageBox.Show(errorMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Refuses status 7 always, status 5 when locking and status 2 when unlocking; &amp;&amp;
        /// binds tighter than ||, so status 5 with an unlock passes. Any other case calls Lock with
        /// the requested flag before returning true, so this check also performs the change.
        /// </summary>
        private bool boolIfNotLock(object pMasterInvoiceOrder, bool pi_Locked, ref string errorMessage)
        {
            int invoiceStatus = objCTBHDataAccess.CheckInvoiceLock(EZInstance.Subsidiary, EZInstance.UserName, pMasterInvoiceOrder);
            if (invoiceStatus == 7 || invoiceStatus == 5 && pi_Locked == true || invoiceStatus == 2 && pi_Locked == false)
            {
                errorMessage = EZInvoiceParameters.LockedMessage(invoiceStatus, pi_Locked);
                return false;
            }
            else
            {
                objCTBHDataAccess.Lock(EZInstance.UserName, pMasterInvoiceOrder, pi_Locked);
                return true;
            }
        }
        /// <summary>
        /// Interactive post check like boolIfNotDele: status 8 goes to ShowInvoiceUsed, other
        /// refusals to an error box. A true result means Post has already run.
        /// </summary>
        private bool boolIfNotPost(object pMasterInvoiceOrder, int pi_Posted)
        {
            string errorMessage = null;
            int pi_InvoicePosted = 0;
            if (boolIfNotPost(pMasterInvoiceOrder, pi_Posted, ref errorMessage, ref pi_InvoicePosted) != true)
            {
                if (pi_InvoicePosted == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(pMasterInvoiceOrder, errorMessage);
                }
                else
                {
                    MessageBox.Show(errorMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Refuses statuses 9, 8 and 7 outright, 6 when posting with 1, 3 with 2 and -1 with 0,
        /// taking the text from PostedMessageKT. Otherwise Post runs; as the left operand of
        /// &amp;&amp; it runs even when pi_Posted is 0, but its failure counts only for non-zero
        /// values. Example: status 6 with pi_Posted 2 passes the checks and reaches Post.
        /// </summary>
        private bool boolIfNotPost(object pMasterInvoiceOrder, int pi_Posted, ref string errorMessage, ref int pi_InvoicePosted)
        {
            pi_InvoicePosted = objCTBHDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, pMasterInvoiceOrder, pi_Posted);
            if (pi_InvoicePosted == 9 || pi_InvoicePosted == 8 || pi_InvoicePosted == 7 ||
                pi_InvoicePosted == 6 && pi_Posted == 1 || pi_InvoicePosted == 3 && pi_Posted == 2 || pi_InvoicePosted == -1 && pi_Posted == 0)
            {
                errorMessage = EZInvoiceParameters.PostedMessageKT(pi_InvoicePosted, pi_Posted);
                return false;
            }
            else if (objCTBHDataAccess.Post(EZInstance.UserName, pMasterInvoiceOrder, pi_Posted) != true && pi_Posted != 0)
            {
                // The failure text depends only on InvoiceType, GTGTInvoice or anything else.
                if (EZInvoiceParameters.InvoiceType == "GTGTInvoice")
                    errorMessage = "Không ghi sổ được hóa đơn GTGT!";
                else
                    errorMessage = "Không ghi sổ được hóa đơn bán hàng!";
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Appends one refusal to dataTableErrorInvoices, creating it on first use with
        /// InvoiceDate, InvoiceNo and ErrorMessage columns. The date column is typed DateTime, so
        /// the value passed must be a date or DBNull.
        /// </summary>
        private void addToErrorInvoiceTable(object pInvoiceDate, object pInvoiceNo, object pErrorMessage)
        {
            if (dataTableErrorInvoices == null)
            {
                dataTableErrorInvoices = new DataTable();
                dataTableErrorInvoices.Columns.Add("InvoiceDate", typeof(DateTime));
                dataTableErrorInvoices.Columns.Add("InvoiceNo", typeof(string));
                dataTableErrorInvoices.Columns.Add("ErrorMessage", typeof(string));
            }

            DataRow drError = dataTableErrorInvoices.NewRow();
            drError["InvoiceDate"] = pInvoiceDate;
            drError["InvoiceNo"] = pInvoiceNo;
            drError["ErrorMessage"] = pErrorMessage;
            dataTableErrorInvoices.Rows.Add(drError);
        }
        /// <summary>
        /// Draws markers over each master row after it is painted, only for e-invoice sales
        /// invoices. InvoiceStatus picks the colour of two small triangles: 6 and 8 green, 4, 5, 9
        /// and 10 blue, 3 red, 2 and 11 gray, any other value except 1 black; status 1 or DBNull
        /// draws none.
        /// </summary>
        private void dataGridViewLister_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (EZInstance.InvoiceTypePrinted == 0 || EZInvoiceParameters.InvoiceType != "SalesInvoice")
                return;

            // The row's DataBoundItem must be a DataRowView, and the master table must hold the
            // InvoiceStatus and InvoiceLANDABEXSended columns read below.
            DataRow drMaster = ((DataRowView)((sender as DataGridView).Rows[e.RowIndex].DataBoundItem)).Row;

            // tao mau theo trang thai hoa don
            if (!drMaster["InvoiceStatus"].Equals(DBNull.Value) && (int)drMaster["InvoiceStatus"] != 1)
            {
                // Black stays for any status the branches below do not match.
                Color c = Color.Black;
                if ((int)drMaster["InvoiceStatus"] == 6 || (int)drMaster["InvoiceStatus"] == 8)
                {
                    c = Color.Green;
                }
                else if ((int)drMaster["InvoiceStatus"] == 4 || (int)drMaster["InvoiceStatus"] == 5 || (int)drMaster["InvoiceStatus"] == 9 || (int)drMaster["InvoiceStatus"] == 10)
                {
                    c = Color.Blue;
                }
                else if ((int)drMaster["InvoiceStatus"] == 3)
                {
                    c = Color.Red;
                }
                else if ((int)drMaster["InvoiceStatus"] == 2 || (int)drMaster["InvoiceStatus"] == 11)
                {
                    c = Color.Gray;
                }

                Graphics g = e.Graphics;
                SolidBrush myBrush = new SolidBrush(c);

                // Each triangle has 9-pixel legs. With RowBounds.Width 1000 and Top 40, the
                // right-edge marker is (991,40), (1000,40), (1000,49); with RowHeadersWidth 41,
                // the left one is (41,40), (50,40), (41,49).
                Point[] trap = { new Point(e.RowBounds.Width - 9, e.RowBounds.Top), new Point(e.RowBounds.Width,
		            e.RowBounds.Top), new Point(e.RowBounds.Width, e.RowBounds.Top + 9) };
                g.FillPolygon(myBrush, trap);

                Graphics g1 = e.Graphics;
                SolidBrush myBrush1 = new SolidBrush(c);

                Point[] trap1 = { new Point((sender as DataGridView).RowHeadersWidth, e.RowBounds.Top), new Point((sender as DataGridView).RowHeadersWidth + 9,
                e.RowBounds.Top), new Point((sender as DataGridView).RowHeadersWidth, e.RowBounds.Top + 9) };
                g1.FillPolygon(myBrush1, trap1);
            }

            // Tao mau do tim la hoa don yeu cau CQT cap ma hoa don, thu thanh cong va bi loi
            if (!drMaster["InvoiceLANDABEXSended"].Equals(DBNull.Value) && (int)drMaster["InvoiceLANDABEXSended"] != 0)
            {
                // A non-zero InvoiceLANDABEXSended adds two triangles, red for 1 and blue
                // otherwise, at the left edge of cell 2 and the right edge of cell 3. pos adds the
                // grid's Left to the cell's Left, and posEnd adds both cell widths: with Left 0,
                // cell 2 at 63 and 62 wide, and cell 3 93 wide, the markers span 63 to 218.
                int pos = (sender as DataGridView).Left + (sender as DataGridView).GetCellDisplayRectangle(2, e.RowIndex, false).Left;
                int posEnd = pos + (sender as DataGridView).GetCellDisplayRectangle(2, e.RowIndex, false).Width;
                posEnd = posEnd + (sender as DataGridView).GetCellDisplayRectangle(3, e.RowIndex, false).Width;

                Graphics g1 = e.Graphics;
                SolidBrush myBrush1 = new SolidBrush((int)drMaster["InvoiceLANDABEXSended"] == 1 ? Color.Red : Color.Blue);

                Point[] p = { new Point(pos, e.RowBounds.Top), new Point(pos + 9, e.RowBounds.Top), new Point(pos, e.RowBounds.Top + 9) };
                g1.FillPolygon(myBrush1, p);

                Graphics g2 = e.Graphics;
                SolidBrush myBrush2 = new SolidBrush((int)drMaster["InvoiceLANDABEXSended"] == 1 ? Color.Red : Color.Blue);

                Point[] p1 = { new Point(posEnd - 9, e.RowBounds.Top), new Point(posEnd, e.RowBounds.Top), new Point(posEnd, e.RowBounds.Top + 9) };
                g2.FillPolygon(myBrush2, p1);
            }
        }
        /// <summary>
        /// Releases the designer container's components when disposing, then lets the base form
        /// dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainerCTBH = new System.Windows.Forms.SplitContainer();
            this.dataGridViewLister = new RALNOBEX.Controls.GridControl();
            this.PostedColumn = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.LockedColumn = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.InvoiceDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvoiceNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerAddressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalAmountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.dataGridViewGrid = new RALNOBEX.Controls.GridControl();
            this.OtherInformationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrencyCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WarehouseCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExchangeRateColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.SaleCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LotNumColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemDescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeadLineColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OriginalCurrencyDueColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.OriginalCurrencyDiscountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.OriginalCurrencyCommissionColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.QuantityColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.QuantityRevertColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.AmountCurrencyColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.LocalCurrencyDueColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.LocalCurrencyDiscountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.LocalCurrencyCommissionColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.PCTColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.LocalCurrencyTaxableColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.DiscountRateColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.DiscountRateAmtColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.LocalCurrencyPriceColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.SCTColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.LocalCurrencyVATDueColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.splitContainerCTBH.Panel1.SuspendLayout();
            this.splitContainerCTBH.Panel2.SuspendLayout();
            this.splitContainerCTBH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerCTBH
            // 
            this.splitContainerCTBH.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerCTBH.IsSplitterFixed = true;
            this.splitContainerCTBH.Location = new System.Drawing.Point(0, 24);
            this.splitContainerCTBH.Name = "splitContainerCTBH";
            this.splitContainerCTBH.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerCTBH.Panel1
            // 
            this.splitContainerCTBH.Panel1.Controls.Add(this.dataGridViewLister);
            // 
            // splitContainerCTBH.Panel2
            // 
            this.splitContainerCTBH.Panel2.Controls.Add(this.dataGridViewGrid);
            this.splitContainerCTBH.Size = new System.Drawing.Size(1006, 639);
            this.splitContainerCTBH.SplitterDistance = 300;
            this.splitContainerCTBH.SplitterWidth = 1;
            this.splitContainerCTBH.TabIndex = 13;
            // 
            // dataGridViewLister
            // 
            this.dataGridViewLister.AllowUserToAddRows = false;
            this.dataGridViewLister.AllowUserToDeleteRows = false;
            this.dataGridViewLister.CheckAutoSize = true;
            this.dataGridViewLister.CheckColor = false;
            this.dataGridViewLister.ColumnHeadersHeight = 46;
            this.dataGridViewLister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewLister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PostedColumn,
            this.LockedColumn,
            this.InvoiceDateColumn,
            this.InvoiceNoColumn,
            this.CustomerNameColumn,
            this.TaxCodeColumn,
            this.CustomerAddressColumn,
            this.TotalAmountColumn});
            this.dataGridViewLister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewLister.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dataGridViewLister.IsParentBrowser = false;
            this.dataGridViewLister.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewLister.Name = "dataGridViewLister";
            this.dataGridViewLister.ReadOnly = true;
            this.dataGridViewLister.Size = new System.Drawing.Size(1006, 300);
            this.dataGridViewLister.TabIndex = 0;
            this.dataGridViewLister.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewLister_RowPostPaint);
            // 
            // PostedColumn
            // 
            this.PostedColumn.DataPropertyName = "InvoicePosted";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PostedColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.PostedColumn.HeaderText = "";
            this.PostedColumn.Name = "dataGridViewCheckBoxColumnPosted";
            this.PostedColumn.ReadOnly = true;
            this.PostedColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PostedColumn.StatusField = 0;
            this.PostedColumn.Width = 22;
            // 
            // LockedColumn
            // 
            this.LockedColumn.DataPropertyName = "InvoiceLocked";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.LockedColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.LockedColumn.HeaderText = "";
            this.LockedColumn.Name = "dataGridViewCheckBoxColumnLocked";
            this.LockedColumn.ReadOnly = true;
            this.LockedColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.LockedColumn.StatusField = 0;
            this.LockedColumn.Width = 22;
            // 
            // InvoiceDateColumn
            // 
            this.InvoiceDateColumn.DataPropertyName = "InvoiceDate";
            this.InvoiceDateColumn.HeaderText = "Ngày Hóa Đơn";
            this.InvoiceDateColumn.Name = "dataGridViewTextBoxColumnInvoiceDate";
            this.InvoiceDateColumn.ReadOnly = true;
            this.InvoiceDateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.InvoiceDateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.InvoiceDateColumn.Width = 62;
            // 
            // InvoiceNoColumn
            // 
            this.InvoiceNoColumn.DataPropertyName = "InvoiceNo";
            this.InvoiceNoColumn.HeaderText = "Số Hóa Đơn";
            this.InvoiceNoColumn.Name = "dataGridViewTextBoxColumnInvoiceNo";
            this.InvoiceNoColumn.ReadOnly = true;
            this.InvoiceNoColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.InvoiceNoColumn.Width = 93;
            // 
            // CustomerNameColumn
            // 
            this.CustomerNameColumn.DataPropertyName = "CustomerName";
            this.CustomerNameColumn.HeaderText = "Khách Hàng";
            this.CustomerNameColumn.Name = "dataGridViewTextBoxColumnCustomerName";
            this.CustomerNameColumn.ReadOnly = true;
            this.CustomerNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CustomerNameColumn.Width = 230;
            // 
            // TaxCodeColumn
            // 
            this.TaxCodeColumn.DataPropertyName = "CustomerTaxCode";
            this.TaxCodeColumn.HeaderText = "Mã Số Thuế";
            this.TaxCodeColumn.Name = "dataGridViewTextBoxColumnTaxCode";
            this.TaxCodeColumn.ReadOnly = true;
            this.TaxCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TaxCodeColumn.Width = 228;
            // 
            // CustomerAddressColumn
            // 
            this.CustomerAddressColumn.DataPropertyName = "CustomerAddress";
            this.CustomerAddressColumn.HeaderText = "Địa Chỉ";
            this.CustomerAddressColumn.Name = "dataGridViewTextBoxColumnCustomerAddress";
            this.CustomerAddressColumn.ReadOnly = true;
            this.CustomerAddressColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CustomerAddressColumn.Width = 199;
            // 
            // TotalAmountColumn
            // 
            this.TotalAmountColumn.DataPropertyName = "TotalAmountM";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TotalAmountColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.TotalAmountColumn.HeaderText = "Thành Tiền";
            this.TotalAmountColumn.Name = "dataGridViewNumericBoxColumnTotalAmount";
            this.TotalAmountColumn.ReadOnly = true;
            this.TotalAmountColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TotalAmountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TotalAmountColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.TotalAmountColumn.Width = 107;
            // 
            // dataGridViewGrid
            // 
            this.dataGridViewGrid.AllowUserToAddRows = false;
            this.dataGridViewGrid.AllowUserToDeleteRows = false;
            this.dataGridViewGrid.CheckAutoSize = true;
            this.dataGridViewGrid.CheckColor = false;
            this.dataGridViewGrid.ColumnHeadersHeight = 82;
            this.dataGridViewGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OtherInformationColumn,
            this.CurrencyCodeColumn,
            this.WarehouseCodeColumn,
            this.ExchangeRateColumn,
            this.SaleCodeColumn,
            this.LotNumColumn,
            this.ItemCodeColumn,
            this.ItemDescriptionColumn,
            this.DescriptionColumn,
            this.DeadLineColumn,
            this.OriginalCurrencyDueColumn,
            this.OriginalCurrencyDiscountColumn,
            this.OriginalCurrencyCommissionColumn,
            this.QuantityColumn,
            this.QuantityRevertColumn,
            this.AmountCurrencyColumn,
            this.LocalCurrencyDueColumn,
            this.LocalCurrencyDiscountColumn,
            this.LocalCurrencyCommissionColumn,
            this.PCTColumn,
            this.LocalCurrencyTaxableColumn,
            this.DiscountRateColumn,
            this.DiscountRateAmtColumn,
            this.LocalCurrencyPriceColumn,
            this.SCTColumn,
            this.LocalCurrencyVATDueColumn});
            this.dataGridViewGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewGrid.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dataGridViewGrid.IsParentBrowser = false;
            this.dataGridViewGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewGrid.Name = "dataGridViewGrid";
            this.dataGridViewGrid.Size = new System.Drawing.Size(1006, 338);
            this.dataGridViewGrid.TabIndex = 0;
            // 
            // OtherInformationColumn
            // 
            this.OtherInformationColumn.DataPropertyName = "Other";
            this.OtherInformationColumn.HeaderText = "Thông Tin Khác";
            this.OtherInformationColumn.Name = "dataGridViewTextBoxColumnForeignCurrency";
            this.OtherInformationColumn.ReadOnly = true;
            this.OtherInformationColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.OtherInformationColumn.Width = 40;
            // 
            // CurrencyCodeColumn
            // 
            this.CurrencyCodeColumn.DataPropertyName = "CurrencyCode";
            this.CurrencyCodeColumn.HeaderText = "Ngoại Tệ";
            this.CurrencyCodeColumn.Name = "dataGridViewTextBoxColumnCurrencyCode";
            this.CurrencyCodeColumn.ReadOnly = true;
            this.CurrencyCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CurrencyCodeColumn.Width = 134;
            // 
            // WarehouseCodeColumn
            // 
            this.WarehouseCodeColumn.DataPropertyName = "WarehouseCode";
            this.WarehouseCodeColumn.HeaderText = "Mã Kho";
            this.WarehouseCodeColumn.Name = "dataGridViewTextBoxColumnWarehouseCode";
            this.WarehouseCodeColumn.ReadOnly = true;
            this.WarehouseCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.WarehouseCodeColumn.Width = 20;
            // 
            // ExchangeRateColumn
            // 
            this.ExchangeRateColumn.DataPropertyName = "ExchangeRate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ExchangeRateColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.ExchangeRateColumn.HeaderText = "Tỉ Giá";
            this.ExchangeRateColumn.Name = "dataGridViewNumericBoxColumnExchangeRate";
            this.ExchangeRateColumn.ReadOnly = true;
            this.ExchangeRateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ExchangeRateColumn.Width = 19;
            this.ExchangeRateColumn.ZeroIsValid = true;
            // 
            // SaleCodeColumn
            // 
            this.SaleCodeColumn.DataPropertyName = "SaleCode";
            this.SaleCodeColumn.HeaderText = "Nvbh";
            this.SaleCodeColumn.Name = "dataGridViewTextBoxColumnSaleCode";
            this.SaleCodeColumn.ReadOnly = true;
            this.SaleCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SaleCodeColumn.Width = 40;
            // 
            // LotNumColumn
            // 
            this.LotNumColumn.DataPropertyName = "ItemLotNumber";
            this.LotNumColumn.HeaderText = "Số Lô";
            this.LotNumColumn.Name = "dataGridViewTextBoxColumnLotNum";
            this.LotNumColumn.ReadOnly = true;
            this.LotNumColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.LotNumColumn.Width = 40;
            // 
            // ItemCodeColumn
            // 
            this.ItemCodeColumn.DataPropertyName = "ItemCode";
            this.ItemCodeColumn.HeaderText = "Mặt Hàng";
            this.ItemCodeColumn.Name = "dataGridViewTextBoxColumnItemCode";
            this.ItemCodeColumn.ReadOnly = true;
            this.ItemCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ItemCodeColumn.Width = 40;
            // 
            // ItemDescriptionColumn
            // 
            this.ItemDescriptionColumn.DataPropertyName = "ItemNameM";
            this.ItemDescriptionColumn.HeaderText = "Nội Dung";
            this.ItemDescriptionColumn.Name = "dataGridViewTextBoxColumnItemDescription";
            this.ItemDescriptionColumn.ReadOnly = true;
            this.ItemDescriptionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ItemDescriptionColumn.Width = 40;
            // 
            // DescriptionColumn
            // 
            this.DescriptionColumn.DataPropertyName = "DescriptionM";
            this.DescriptionColumn.HeaderText = "Diễn Giải";
            this.DescriptionColumn.Name = "dataGridViewTextBoxColumnDescription3";
            this.DescriptionColumn.ReadOnly = true;
            this.DescriptionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DescriptionColumn.Width = 40;
            // 
            // DeadLineColumn
            // 
            this.DeadLineColumn.DataPropertyName = "DeadLine";
            this.DeadLineColumn.HeaderText = "Hạn Dùng";
            this.DeadLineColumn.Name = "dataGridViewTextBoxColumnDeadLine";
            this.DeadLineColumn.ReadOnly = true;
            this.DeadLineColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DeadLineColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DeadLineColumn.Width = 62;
            // 
            // OriginalCurrencyDueColumn
            // 
            this.OriginalCurrencyDueColumn.DataPropertyName = "OriginalCurrencyTaxable";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OriginalCurrencyDueColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.OriginalCurrencyDueColumn.HeaderText = "Phải Trả Gốc";
            this.OriginalCurrencyDueColumn.Name = "dataGridViewNumericBoxColumnOriginalCurrencyDue";
            this.OriginalCurrencyDueColumn.ReadOnly = true;
            this.OriginalCurrencyDueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.OriginalCurrencyDueColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.OriginalCurrencyDueColumn.Width = 19;
            // 
            // OriginalCurrencyDiscountColumn
            // 
            this.OriginalCurrencyDiscountColumn.DataPropertyName = "CommissionAmtM";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OriginalCurrencyDiscountColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.OriginalCurrencyDiscountColumn.HeaderText = "Chiết Khấu Gốc";
            this.OriginalCurrencyDiscountColumn.Name = "dataGridViewNumericBoxColumnOriginalCurrencyDiscount";
            this.OriginalCurrencyDiscountColumn.ReadOnly = true;
            this.OriginalCurrencyDiscountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.OriginalCurrencyDiscountColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.OriginalCurrencyDiscountColumn.Width = 19;
            // 
            // OriginalCurrencyCommissionColumn
            // 
            this.OriginalCurrencyCommissionColumn.DataPropertyName = "DiscountRateM";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OriginalCurrencyCommissionColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.OriginalCurrencyCommissionColumn.HeaderText = "HH /Gốc";
            this.OriginalCurrencyCommissionColumn.Name = "dataGridViewNumericBoxColumnOriginalCurrencyCommission";
            this.OriginalCurrencyCommissionColumn.ReadOnly = true;
            this.OriginalCurrencyCommissionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.OriginalCurrencyCommissionColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.OriginalCurrencyCommissionColumn.Width = 19;
            // 
            // QuantityColumn
            // 
            this.QuantityColumn.DataPropertyName = "Quantity";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.QuantityColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.QuantityColumn.HeaderText = "Số Lượng";
            this.QuantityColumn.Name = "dataGridViewNumericBoxColumnQuantity";
            this.QuantityColumn.ReadOnly = true;
            this.QuantityColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.QuantityColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.QuantityColumn.Width = 36;
            // 
            // QuantityRevertColumn
            // 
            this.QuantityRevertColumn.DataPropertyName = "Quantity";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.QuantityRevertColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.QuantityRevertColumn.HeaderText = "SL Đảo Chiều";
            this.QuantityRevertColumn.Name = "dataGridViewNumericBoxColumnRevertQuantity";
            this.QuantityRevertColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.QuantityRevertColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.QuantityRevertColumn.Width = 36;
            this.QuantityRevertColumn.ZeroIsValid = true;
            // 
            // AmountCurrencyColumn
            // 
            this.AmountCurrencyColumn.DataPropertyName = "CurrencyConvertTotalAmounf";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AmountCurrencyColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.AmountCurrencyColumn.HeaderText = "ĐƯ /Gốc";
            this.AmountCurrencyColumn.Name = "dataGridViewNumericBoxColumnAmountCurrency";
            this.AmountCurrencyColumn.ReadOnly = true;
            this.AmountCurrencyColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.AmountCurrencyColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.AmountCurrencyColumn.Width = 40;
            // 
            // LocalCurrencyDueColumn
            // 
            this.LocalCurrencyDueColumn.DataPropertyName = "CurrencyConvertTotal";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LocalCurrencyDueColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.LocalCurrencyDueColumn.HeaderText = "PTr /VNĐ";
            this.LocalCurrencyDueColumn.Name = "dataGridViewNumericBoxColumnCash";
            this.LocalCurrencyDueColumn.ReadOnly = true;
            this.LocalCurrencyDueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.LocalCurrencyDueColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.LocalCurrencyDueColumn.Width = 43;
            // 
            // LocalCurrencyDiscountColumn
            // 
            this.LocalCurrencyDiscountColumn.DataPropertyName = "CurrencyConvertTaxable";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LocalCurrencyDiscountColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.LocalCurrencyDiscountColumn.HeaderText = "CK /VNĐ";
            this.LocalCurrencyDiscountColumn.Name = "dataGridViewNumericBoxColumnTransfer";
            this.LocalCurrencyDiscountColumn.ReadOnly = true;
            this.LocalCurrencyDiscountColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LocalCurrencyDiscountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.LocalCurrencyDiscountColumn.Width = 19;
            // 
            // LocalCurrencyCommissionColumn
            // 
            this.LocalCurrencyCommissionColumn.DataPropertyName = "CurrencyConvertCommissionAmt";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LocalCurrencyCommissionColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.LocalCurrencyCommissionColumn.HeaderText = "HH /VNĐ";
            this.LocalCurrencyCommissionColumn.Name = "dataGridViewNumericBoxColumnLocalCurrencyCommission";
            this.LocalCurrencyCommissionColumn.ReadOnly = true;
            this.LocalCurrencyCommissionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.LocalCurrencyCommissionColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.LocalCurrencyCommissionColumn.Width = 40;
            // 
            // PCTColumn
            // 
            this.PCTColumn.DataPropertyName = "PCT";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PCTColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.PCTColumn.HeaderText = "% /ĐỔI TRẢ";
            this.PCTColumn.Name = "dataGridViewNumericBoxColumnPCT";
            this.PCTColumn.ReadOnly = true;
            this.PCTColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PCTColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.PCTColumn.Width = 19;
            // 
            // LocalCurrencyTaxableColumn
            // 
            this.LocalCurrencyTaxableColumn.DataPropertyName = "CurrencyDiscountRate";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LocalCurrencyTaxableColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.LocalCurrencyTaxableColumn.HeaderText = "DT /VNĐ";
            this.LocalCurrencyTaxableColumn.Name = "dataGridViewNumericBoxColumnLocalCurrencyTaxable";
            this.LocalCurrencyTaxableColumn.ReadOnly = true;
            this.LocalCurrencyTaxableColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.LocalCurrencyTaxableColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.LocalCurrencyTaxableColumn.Width = 40;
            // 
            // DiscountRateColumn
            // 
            this.DiscountRateColumn.DataPropertyName = "DiscountRate";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DiscountRateColumn.DefaultCellStyle = dataGridViewCellStyle16;
            this.DiscountRateColumn.HeaderText = "Tỉ Lệ CK";
            this.DiscountRateColumn.Name = "dataGridViewNumericBoxColumnDiscountRate";
            this.DiscountRateColumn.ReadOnly = true;
            this.DiscountRateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DiscountRateColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.DiscountRateColumn.Width = 19;
            // 
            // DiscountRateAmtColumn
            // 
            this.DiscountRateAmtColumn.DataPropertyName = "DiscountAmt";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DiscountRateAmtColumn.DefaultCellStyle = dataGridViewCellStyle17;
            this.DiscountRateAmtColumn.HeaderText = "Tiền CK";
            this.DiscountRateAmtColumn.Name = "dataGridViewNumericBoxColumnDiscountRateAMT";
            this.DiscountRateAmtColumn.ReadOnly = true;
            this.DiscountRateAmtColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DiscountRateAmtColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.DiscountRateAmtColumn.Width = 40;
            // 
            // LocalCurrencyPriceColumn
            // 
            this.LocalCurrencyPriceColumn.DataPropertyName = "CurrencyPrice";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LocalCurrencyPriceColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.LocalCurrencyPriceColumn.HeaderText = "PTr /Đơn Giá";
            this.LocalCurrencyPriceColumn.Name = "dataGridViewNumericBoxColumnLocalCurrencyPrice";
            this.LocalCurrencyPriceColumn.ReadOnly = true;
            this.LocalCurrencyPriceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.LocalCurrencyPriceColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.LocalCurrencyPriceColumn.Width = 40;
            // 
            // SCTColumn
            // 
            this.SCTColumn.DataPropertyName = "SCT";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SCTColumn.DefaultCellStyle = dataGridViewCellStyle19;
            this.SCTColumn.HeaderText = "% /TĐB";
            this.SCTColumn.Name = "dataGridViewNumericBoxColumnSCT";
            this.SCTColumn.ReadOnly = true;
            this.SCTColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SCTColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.SCTColumn.Width = 19;
            // 
            // LocalCurrencyVATDueColumn
            // 
            this.LocalCurrencyVATDueColumn.DataPropertyName = "VATRateMT";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LocalCurrencyVATDueColumn.DefaultCellStyle = dataGridViewCellStyle20;
            this.LocalCurrencyVATDueColumn.HeaderText = "VAT /VNĐ";
            this.LocalCurrencyVATDueColumn.Name = "dataGridViewNumericBoxColumnLocalCurrencyVATDue";
            this.LocalCurrencyVATDueColumn.ReadOnly = true;
            this.LocalCurrencyVATDueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.LocalCurrencyVATDueColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.LocalCurrencyVATDueColumn.Width = 40;
            // 
            // FormCTBHLister
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.splitContainerCTBH);
            this.Name = "FormCTBHLister";
            this.ShowMoveButton = true;
            this.StoredProcedure = "sp_ListerViewCode";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainerCTBH, 0);
            this.splitContainerCTBH.Panel1.ResumeLayout(false);
            this.splitContainerCTBH.Panel2.ResumeLayout(false);
            this.splitContainerCTBH.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
