/*
 * Lists invoice documents in a master grid with their lines in a detail grid, and routes each
 * toolbar action of the FormLister base to CTGTGTDataAccess, EZPrintLib, TCTInvoice and the
 * provider classes. Search values live in private fields that OnFilter exchanges with
 * FormCTGTGTFilter and OnFillData passes to GetMasterTable. Most actions take one path when at
 * most one master row is selected, using CurrentRow or MasterInvoiceOrder, and a loop over the
 * selection or LocalMasterRows otherwise. Rows refused inside a loop are gathered in
 * UndeletedDataTable and shown in FormNotDeletes. EZInstance.InvoiceTypePrinted picks the branch
 * in the invoice steps, and EZInvoiceParameters carries per-invoice state from one call to the
 * next.
 */
using System;
using System.Data;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTGTGTLister : RALNOBEX.Controls.FormLister
    {
        /// <summary>
        /// Backs the master and detail loads, the reference menu, deletes, locks, posts and the
        /// checks inside __bllCheckStatus; the electronic invoice status reads go through
        /// EZInvoiceParameters.EZInvoiceMethod instead.
        /// </summary>
        private NorvaVel.CTGTGTDataAccess DataAccessCTGTGT = new NorvaVel.CTGTGTDataAccess();

        //local search conditions
        private object __dtmInvoiceOrderDate1 = System.DBNull.Value;
        /// <summary>
        /// Search values start as DBNull.Value and are passed to GetMasterTable as they are, so
        /// each bound of the date and invoice-number ranges can be left unset on its own. They
        /// change only when the OnFilter dialog is accepted.
        /// </summary>
        private object __dtmInvoiceOrderDate2 = System.DBNull.Value;
        private object __txtInvoiceOrder1 = System.DBNull.Value;
        private object __txtInvoiceOrder2 = System.DBNull.Value;
        /// <summary>
        /// The currency field starts at "VND" rather than DBNull, so the first GetMasterTable call,
        /// before any filter dialog, already passes a currency code; FormCTGTGTFilter receives it
        /// as Ma_Tte and may hand back a different value.
        /// </summary>
        private object __txtCurrencyCode = "VND";
        private object __txtAccountingDebit = System.DBNull.Value;
        private object __txtAccountingCredit = System.DBNull.Value;
        private object __txtCustomerCode = System.DBNull.Value;
        /// <summary>
        /// Amount range bounds. OnFilter maps them to Tien1 and Tien2, and OnFillData passes them
        /// between the customer code and the accompanying book code, so the argument order of that
        /// call must stay aligned with these fields.
        /// </summary>
        private object __numValues1 = System.DBNull.Value;
        private object __numValues2 = System.DBNull.Value;
        //
        private object __txtAccompanyingBookCode = System.DBNull.Value;
        /// <summary>
        /// This second group travels to the filter dialog under property names such as Ma_Bp and
        /// Ma_Kho and comes back the same way; each field has exactly one matching pair of
        /// assignments in OnFilter.
        /// </summary>
        private object __txtDepartmentCode = System.DBNull.Value;
        private object __txtSalesCode = System.DBNull.Value;
        private object __txtDelivery = System.DBNull.Value;
        private object __txtFeatureCode = System.DBNull.Value;
        private object __txtTransactionCode = System.DBNull.Value;
        private object __txtCellarCode = System.DBNull.Value;
        private object __txtProductCode = System.DBNull.Value;
        /// <summary>
        /// The remark goes to GetMasterTable after the user name, not next to the explanation, so
        /// moving it in that argument list would shift every later value.
        /// </summary>
        private object __txtExplanation = System.DBNull.Value;
        private object __txtRemark = System.DBNull.Value;
        private object __txtClassification1 = System.DBNull.Value;
        private object __txtClassification2 = System.DBNull.Value;
        private object __txtClassification3 = System.DBNull.Value;

        //local filter conditions
        private int EZUserName = EZInstance.FilterByUser ? 1 : 0;
        /// <summary>
        /// Filter flags passed as plain ints to both GetMasterTable and FormCTGTGTFilter.
        /// InvoicePosted and Posted start at 0 and Locked at 2; these defaults shape the first
        /// load, and OnFilter replaces all three together with EZUserName when the dialog is
        /// accepted.
        /// </summary>
        private int InvoicePosted = 0;
        private int Posted = 0;
        private int Locked = 2;

        /// <summary>
        /// Constructor for a plain list. InitializeComponent must run first because
        /// __LocalOnEventHandlersAndMethods overwrites the header texts it sets, and the grids must
        /// be assigned to MasterGridBrowser before Columns[0] and Columns[1] are read through that
        /// property.
        /// </summary>
        public FormCTGTGTLister() : base()
        {
            InitializeComponent();
            this.__LocalOnEventHandlersAndMethods();

            // Columns[0] and Columns[1] are __stsLock and __stsPost by the designer's AddRange
            // order; the designer leaves both StatusField values at 0 and the casts below replace
            // them with the Lock and Post values. Reordering the master columns would make an
            // as-cast return null and the assignment throw.
            this.MasterGridBrowser = this.__grdMasterGrid;
            this.DetailGridBrowser = this.__grdDetailGrid;

            (this.MasterGridBrowser.Columns[0] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField =
                (int)RALNOBEX.Controls.ChildGridControls.StatusColumn.EZStatusType.Lock;
            (this.MasterGridBrowser.Columns[1] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField =
                (int)RALNOBEX.Controls.ChildGridControls.StatusColumn.EZStatusType.Post;

            // Runs once the columns are fully set up; it hides columns whose features are off and
            // may rebind __ncolQuantity to So_Luong1.
            this.ApplyColumnVisibility();
        }

        /// <summary>
        /// Same setup as the plain constructor, but InvoiceCode is stored first, so the
        /// GetMasterTable call in OnFillData passes this code; the parameterless constructor leaves
        /// InvoiceCode at whatever the base sets.
        /// </summary>
        public FormCTGTGTLister(string ps_InvoiceCode) : base()
        {
            InitializeComponent();
            this.__LocalOnEventHandlersAndMethods();

            this.InvoiceCode = ps_InvoiceCode;
            this.MasterGridBrowser = this.__grdMasterGrid;
            this.DetailGridBrowser = this.__grdDetailGrid;

            (this.MasterGridBrowser.Columns[0] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField =
                (int)RALNOBEX.Controls.ChildGridControls.StatusColumn.EZStatusType.Lock;
            (this.MasterGridBrowser.Columns[1] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField =
                (int)RALNOBEX.Controls.ChildGridControls.StatusColumn.EZStatusType.Post;

            this.ApplyColumnVisibility();
        }

        /// <summary>
        /// Drill-down constructor used by __OnClickSubmit. The base receives the invoice code and
        /// master key, and unlike the other two constructors this one calls OnViewDetail at once,
        /// loading the reference menu, master row and detail data for MasterInvoiceOrder as the
        /// base constructor left it.
        /// </summary>
        public FormCTGTGTLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            InitializeComponent();
            this.__LocalOnEventHandlersAndMethods();

            this.MasterGridBrowser = this.__grdMasterGrid;
            this.DetailGridBrowser = this.__grdDetailGrid;

            (this.MasterGridBrowser.Columns[0] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField =
                (int)RALNOBEX.Controls.ChildGridControls.StatusColumn.EZStatusType.Lock;
            (this.MasterGridBrowser.Columns[1] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField =
                (int)RALNOBEX.Controls.ChildGridControls.StatusColumn.EZStatusType.Post;

            // OnViewDetail runs before ApplyColumnVisibility here, so the detail data is loaded
            // while all designer columns are still visible.
            this.OnViewDetail();
            this.ApplyColumnVisibility();
        }

        #region Local event handlers and methods

        /// <summary>
        /// Replaces every designer header with strings from EZInstance.GetTextString by numeric id.
        /// Headers built as "group|column" share their first part across neighbours, e.g. the
        /// invoice order and invoice number columns both start with string 495 and the import tax
        /// pair with 380, while the tax percent headers append the literal "NT" instead of a second
        /// lookup. The first lookup of a pair passes false and the last passes true.
        /// </summary>
        private void __LocalOnEventHandlersAndMethods()
        {
            //Notification of the values of total column headers.
            this.__txcInvoiceOrder.HeaderText = EZInstance.GetTextString(495, false) + "|" + EZInstance.GetTextString(284, true);
            this.__txcInvoiceCode.HeaderText = EZInstance.GetTextString(495, false) + "|" + EZInstance.GetTextString(270, true);
            this.__txcCustomerCode.HeaderText = EZInstance.GetTextString(345, false) + "|" + EZInstance.GetTextString(622, true);
            this.__txcCustomerName.HeaderText = EZInstance.GetTextString(345, false) + "|" + EZInstance.GetTextString(623, true);
            this.__txcAddress.HeaderText = EZInstance.GetTextString(325, true);
            this.__ncolTotalOriginalAmount.HeaderText = EZInstance.GetTextString(291, true);
            this.__txcProductCode.HeaderText = EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(644, true);
            this.__txcProductName.HeaderText = EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(1184, true);
            this.__txcIsGift.HeaderText = EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(334, true);
            this.__txcSerial.HeaderText = EZInstance.GetTextString(365, true);
            this.__txcDepartmentCode.HeaderText = EZInstance.GetTextString(323, true);
            this.__txcContractCode.HeaderText = EZInstance.GetTextString(324, true);
            this.__txcCategoryCode.HeaderText = EZInstance.GetTextString(363, true);
            this.__txcLotNumber.HeaderText = EZInstance.GetTextString(359, true);
            this.__coldRefDate1.HeaderText = EZInstance.GetTextString(360, true);
            this.__spcPercentQuality.HeaderText = EZInstance.GetTextString(366, true);
            this.__spcPercentDamp.HeaderText = EZInstance.GetTextString(367, true);
            this.__spcPercentAlcohol.HeaderText = EZInstance.GetTextString(368, true);
            this.__ncolQuantity.HeaderText = EZInstance.GetTextString(335, true);
            this.__ncolOriginalPrice.HeaderText = EZInstance.GetTextString(336, true);
            this.__ncolOriginalAmount.HeaderText = EZInstance.GetTextString(337, true);
            this.__spcImportTaxPercent.HeaderText = EZInstance.GetTextString(380, false) + "|NT";
            this.__spcImportTaxAmount.HeaderText = EZInstance.GetTextString(380, false) + "|" + EZInstance.GetTextString(337, true);
            this.__spcSpecialTaxPercent.HeaderText = EZInstance.GetTextString(372, false) + "|NT";
            this.__spcSpecialTaxAmount.HeaderText = EZInstance.GetTextString(372, false) + "|" + EZInstance.GetTextString(337, true);
            this.__spcPercentDiscount.HeaderText = EZInstance.GetTextString(354, false) + "|NT";
            this.__spcOriginalDiscountAmount.HeaderText = EZInstance.GetTextString(354, false) + "|" + EZInstance.GetTextString(337, true);
            this.__ncolOriginalTotalAmount.HeaderText = EZInstance.GetTextString(338, true);
            this.__spcVATPercent2.HeaderText = EZInstance.GetTextString(374, false) + "|NT";
            this.__spcLocalVATAmount2.HeaderText = EZInstance.GetTextString(374, false) + "|" + EZInstance.GetTextString(337, true);
            this.__spcInsurance.HeaderText = EZInstance.GetTextString(1698, true);
            this.__ncolManyQuantity.HeaderText = EZInstance.GetTextString(1799, true);
        }

        /// <summary>
        /// Builds the drop-down of documents linked to the key in sender, read through
        /// ReferenceTableGet. A null or empty table sets ToolStripFunctions to null, so no items
        /// from a previous record are kept. Each row becomes an auto-sized item labelled with the
        /// dd-MM-yyyy date, the link number and the customer name, whose Name packs Ma_Ctu, So_Lk
        /// and Ma_Ct after the "MS" prefix so __OnClickSubmit can cut them back out.
        /// </summary>
        private void __ToolStripMenuSubmit(object sender)
        {
            var l_tbl = this.DataAccessCTGTGT.ReferenceTableGet(sender);
            if ((l_tbl == null) || (l_tbl.Rows.Count == 0))
            {
                this.ToolStripFunctions = null;
            }
            else
            {
                var l_int_I = 0;
                // One separator follows every four items, so n rows need n + n/4 slots in integer
                // division and the array fills exactly: 8 rows give 10 slots with separators at
                // indices 4 and 9, and 6 rows give 7 slots with one separator at index 4.
                var l_lst = new ToolStripItem[l_tbl.Rows.Count + l_tbl.Rows.Count / 4];

                foreach (DataRow l_drow in l_tbl.Rows)
                {
                    // Ngay_Lk is cast straight to DateTime, so a DBNull date in the reference
                    // table throws InvalidCastException while the menu is being built.
                    l_lst[l_int_I] = new ToolStripMenuItem(((DateTime)l_drow["Ngay_Lk"]).ToString("dd-MM-yyyy") + "  " + l_drow["So_Lk"].ToString() + "  " + l_drow["Ten_Kh"].ToString());
                    (l_lst[l_int_I] as ToolStripMenuItem).Name = "MS" + l_drow["Ma_Ctu"].ToString() + "_" + l_drow["So_Lk"].ToString() + "_" + l_drow["Ma_Ct"].ToString();
                    (l_lst[l_int_I] as ToolStripMenuItem).AutoSize = true;
                    (l_lst[l_int_I] as ToolStripMenuItem).Click += new EventHandler(this.__OnClickSubmit);
                    l_int_I++;

                    // The test runs after the increment, so it fires when the next free index is
                    // 4, 9, 14 and so on, placing a separator after every fourth item; a row count
                    // that is a multiple of four ends the array with a separator.
                    if ((l_int_I + 1) % 5 == 0)
                    {
                        l_lst[l_int_I] = new ToolStripSeparator();
                        l_int_I++;
                    }
                }

                this.ToolStripFunctions = l_lst;
            }
        }

        /// <summary>
        /// Decodes the clicked item's Name by fixed character positions: the character at index 10
        /// chooses the form, four characters from index 12 become the invoice code and twenty from
        /// index 17 the master key. The packed Ma_Ctu, So_Lk and Ma_Ct values must have widths that
        /// put these pieces at those offsets, and a Name shorter than 37 characters makes Substring
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        private void __OnClickSubmit(object sender, EventArgs e)
        {
            var l_sender = sender as ToolStripMenuItem;

            // An "O" at index 10 opens another FormCTGTGTLister and any other character opens
            // FormCTBHLister, both through their two-argument drill-down constructors. Show is
            // modeless, so this list stays usable while the new one is open.
            if (l_sender.Name.Substring(10 + 0, 1) == "O")
            {
                var l_CTGTGT = new FormCTGTGTLister(l_sender.Name.Substring(10 + 2, 4), l_sender.Name.Substring(10 + 7, 20));
                l_CTGTGT.Show();
            }
            else
            {
                var l_CTBH = new FormCTBHLister(l_sender.Name.Substring(10 + 2, 4), l_sender.Name.Substring(10 + 7, 20));
                l_CTBH.Show();
            }
        }

        #endregion Local methods

        #region Overridden methods

        /// <summary>
        /// Outside drill-down mode the master table comes fresh from GetMasterTable with the
        /// subsidiary, EZInstance.DaysFilter, every search field and the filter flags; in
        /// drill-down mode the table that already holds LocalMasterRow is reused and no query runs.
        /// Either way base.OnFillData runs afterwards with LocalMasterTable set.
        /// </summary>
        protected override void OnFillData()
        {
            if (!this.CheckDrillDown)
            {
                // Most arguments are object fields, so swapping two of them still compiles; keep
                // the order in step with GetMasterTable, which here passes EZUserName and
                // EZInstance.UserName before the remark and ends with InvoicePosted, Posted and
                // Locked.
                this.LocalMasterTable = this.DataAccessCTGTGT.GetMasterTable(EZInstance.Subsidiary, EZInstance.DaysFilter, this.__dtmInvoiceOrderDate1, this.__dtmInvoiceOrderDate2,
                        this.__txtInvoiceOrder1, this.__txtInvoiceOrder2, this.InvoiceCode, this.__txtCurrencyCode, this.__txtAccountingDebit, this.__txtAccountingCredit,
                        this.__txtCustomerCode, this.__numValues1, this.__numValues2, this.__txtAccompanyingBookCode, this.__txtDepartmentCode, this.__txtSalesCode, this.__txtDelivery,
                        this.__txtFeatureCode, this.__txtTransactionCode, this.__txtCellarCode, this.__txtProductCode, this.__txtExplanation, this.__txtClassification1,
                        this.__txtClassification2, this.__txtClassification3, this.EZUserName, EZInstance.UserName, this.__txtRemark, this.InvoicePosted, this.Posted, this.Locked);
            }
            else
            {
                // This path reads LocalMasterRow.Table, so LocalMasterRow must be non-null when
                // drill-down mode reaches here; OnViewDetail is the method in this class that sets
                // it.
                this.LocalMasterTable = this.LocalMasterRow.Table;
            }

            base.OnFillData();
        }

        /// <summary>
        /// Loads everything for MasterInvoiceOrder in three calls, the reference menu first, then
        /// the master row, then the detail data set, and only then lets the base react.
        /// OnViewFormEditor, OnPrint and the red invoice steps read LocalMasterRow and
        /// LocalDetailTable, so they act on whichever invoice this method loaded last.
        /// </summary>
        internal override void OnViewDetail()
        {
            this.__ToolStripMenuSubmit(this.MasterInvoiceOrder);
            this.LocalMasterRow = this.DataAccessCTGTGT.GetMasterDataRow(this.MasterInvoiceOrder);
            this.LocalDetailDataSet = this.DataAccessCTGTGT.GetDetailDataSet(this.MasterInvoiceOrder);
            base.OnViewDetail();
        }

        /// <summary>
        /// Builds an amount warning for the loaded invoice from its Loai_Ct, Ma_Ctu, Ma_Tte and
        /// Ty_Gia fields and LocalDetailTable, with Ty_Gia passed as text. The text comes back
        /// through the ref argument; if MakeAmountWarningMessage leaves it untouched,
        /// WarningMessage becomes string.Empty.
        /// </summary>
        internal override void OnViewFormEditor()
        {
            var l_w_strMessage = string.Empty;
            EZInvoiceParameters.MakeAmountWarningMessage(true, this.LocalMasterRow["Loai_Ct"], this.MasterInvoiceOrder, System.DBNull.Value, this.LocalMasterRow["Ma_Ctu"], System.DBNull.Value,
            this.LocalMasterRow["Ma_Tte"], this.LocalMasterRow["Ty_Gia"].ToString(), this.LocalDetailTable, ref l_w_strMessage);
            this.WarningMessage = l_w_strMessage;
        }

        internal override void OnViewSubDetail()
        {
            // Reads the detail line under the cursor, so DetailGridBrowser.CurrentRow must exist
            // and be bound to a DataRowView; with no current row this line throws
            // NullReferenceException. The line's So_Ctu_Tham_Chieu2, Ma_Ctu_Tham_Chieu2 and Ma_Vt
            // feed the quantity warning together with the loaded master row and detail table.
            var l_row_Detail = (this.DetailGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row;
            var l_w_strMessage = string.Empty;
            EZInvoiceParameters.MakeQtyWarningMessage(true, this.LocalMasterRow["Loai_Ct"], this.MasterInvoiceOrder, this.DetailInvoiceOrder, this.LocalMasterRow["Ma_Ctu"], EZInvoiceParameters.InvoiceType,
                l_row_Detail["So_Ctu_Tham_Chieu2"], l_row_Detail["Ma_Ctu_Tham_Chieu2"], l_row_Detail["Ma_Vt"], System.DBNull.Value, this.LocalDetailTable, ref l_w_strMessage);
            this.WarningMessage = l_w_strMessage;
        }

        /// <summary>
        /// Copies every search field and filter flag into a new FormCTGTGTFilter, shows it modally
        /// and copies all of them back only when CheckAccepted is set; on cancel nothing changes
        /// and base.OnFilter is skipped. Each field has a matching property on both sides, so
        /// adding a search field means touching both blocks and the GetMasterTable call in
        /// OnFillData.
        /// </summary>
        protected override void OnFilter()
        {
            var l_frmCTGTGTFilter = new RALNOBEX.Invoices.FormCTGTGTFilter();

            l_frmCTGTGTFilter.Ngay_Ct1 = this.__dtmInvoiceOrderDate1;
            l_frmCTGTGTFilter.Ngay_Ct2 = this.__dtmInvoiceOrderDate2;
            l_frmCTGTGTFilter.So_Ct1 = this.__txtInvoiceOrder1;
            l_frmCTGTGTFilter.So_Ct2 = this.__txtInvoiceOrder2;
            l_frmCTGTGTFilter.Tk = this.__txtAccountingDebit;
            l_frmCTGTGTFilter.Tk_Du = this.__txtAccountingCredit;
            l_frmCTGTGTFilter.Tien1 = this.__numValues1;
            l_frmCTGTGTFilter.Tien2 = this.__numValues2;
            l_frmCTGTGTFilter.Ma_Tte = this.__txtCurrencyCode;
            l_frmCTGTGTFilter.Ma_Km = this.__txtAccompanyingBookCode;
            l_frmCTGTGTFilter.Ma_Bp = this.__txtDepartmentCode;
            l_frmCTGTGTFilter.Ma_NVBH = this.__txtSalesCode;
            l_frmCTGTGTFilter.Ma_NVGH = this.__txtDelivery;
            l_frmCTGTGTFilter.Ma_Hd = this.__txtFeatureCode;
            l_frmCTGTGTFilter.Ma_Dt = this.__txtCustomerCode;
            l_frmCTGTGTFilter.Ma_Nx = this.__txtTransactionCode;
            l_frmCTGTGTFilter.Ma_Kho = this.__txtCellarCode;
            l_frmCTGTGTFilter.Ma_Vt = this.__txtProductCode;
            l_frmCTGTGTFilter.Dien_Giai = this.__txtExplanation;
            l_frmCTGTGTFilter.Ghi_Chu = this.__txtRemark;
            l_frmCTGTGTFilter.Ma_Loai1 = this.__txtClassification1;
            l_frmCTGTGTFilter.Ma_Loai2 = this.__txtClassification2;
            l_frmCTGTGTFilter.Ma_Loai3 = this.__txtClassification3;
            l_frmCTGTGTFilter.FilterByUser = this.EZUserName;
            l_frmCTGTGTFilter.InvoicePosted = this.InvoicePosted;
            l_frmCTGTGTFilter.Posted = this.Posted;
            l_frmCTGTGTFilter.Locked = this.Locked;
            // IsEInvoice is true for InvoiceTypePrinted 2 and above, e.g. 2 or 3, and false for 0
            // and 1.
            l_frmCTGTGTFilter.IsEInvoice = EZInstance.InvoiceTypePrinted >= 2 ? true : false;

            l_frmCTGTGTFilter.ShowDialog();
            if (l_frmCTGTGTFilter.CheckAccepted)
            {
                this.__dtmInvoiceOrderDate1 = l_frmCTGTGTFilter.Ngay_Ct1;
                this.__dtmInvoiceOrderDate2 = l_frmCTGTGTFilter.Ngay_Ct2;
                this.__txtInvoiceOrder1 = l_frmCTGTGTFilter.So_Ct1;
                this.__txtInvoiceOrder2 = l_frmCTGTGTFilter.So_Ct2;
                this.__txtAccountingDebit = l_frmCTGTGTFilter.Tk;
                this.__txtAccountingCredit = l_frmCTGTGTFilter.Tk_Du;
                this.__numValues1 = l_frmCTGTGTFilter.Tien1;
                this.__numValues2 = l_frmCTGTGTFilter.Tien2;
                this.__txtCurrencyCode = l_frmCTGTGTFilter.Ma_Tte;
                this.__txtAccompanyingBookCode = l_frmCTGTGTFilter.Ma_Km;
                this.__txtDepartmentCode = l_frmCTGTGTFilter.Ma_Bp;
                this.__txtSalesCode = l_frmCTGTGTFilter.Ma_NVBH;
                this.__txtDelivery = l_frmCTGTGTFilter.Ma_NVGH;
                this.__txtFeatureCode = l_frmCTGTGTFilter.Ma_Hd;
                this.__txtCustomerCode = l_frmCTGTGTFilter.Ma_Dt;
                this.__txtTransactionCode = l_frmCTGTGTFilter.Ma_Nx;
                this.__txtCellarCode = l_frmCTGTGTFilter.Ma_Kho;
                this.__txtProductCode = l_frmCTGTGTFilter.Ma_Vt;
                this.__txtExplanation = l_frmCTGTGTFilter.Dien_Giai;
                this.__txtRemark = l_frmCTGTGTFilter.Ghi_Chu;
                this.__txtClassification1 = l_frmCTGTGTFilter.Ma_Loai1;
                this.__txtClassification2 = l_frmCTGTGTFilter.Ma_Loai2;
                this.__txtClassification3 = l_frmCTGTGTFilter.Ma_Loai3;
                this.EZUserName = l_frmCTGTGTFilter.FilterByUser;
                this.InvoicePosted = l_frmCTGTGTFilter.InvoicePosted;
                this.Posted = l_frmCTGTGTFilter.Posted;
                this.Locked = l_frmCTGTGTFilter.Locked;

                // base.OnFilter runs only after the fields are updated, so whatever it triggers
                // sees the new values.
                base.OnFilter();
            }
        }

        /// <summary>
        /// Hides columns whose features the settings turn off. Apart from __ncolManyQuantity it
        /// only ever sets Visible to false, so a column hidden once stays hidden for the life of
        /// the form even if a setting changes later. Department, contract and category columns stay
        /// visible only when their control setting equals exactly 2; any other value hides them.
        /// </summary>
        internal override void ApplyColumnVisibility()
        {
            if (!EZInvoiceParameters.BilingualUsed)
            {
                this.__txcCustomerName.Visible = false;
            }
            if (!EZInvoiceParameters.AllowInsurance)
            {
                this.__spcInsurance.Visible = false;
            }
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                this.__txcDepartmentCode.Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                this.__txcContractCode.Visible = false;
            }
            if (EZInvoiceParameters.AllowCategoryControl != 2)
            {
                this.__txcCategoryCode.Visible = false;
            }
            if (!EZInstance.LotNumberCtrl)
            {
                this.__txcLotNumber.Visible = false;
            }
            if (!EZInstance.DeadLineCtrl)
            {
                this.__coldRefDate1.Visible = false;
            }
            if (!EZInstance.QualityCtrl)
            {
                this.__spcPercentQuality.Visible = false;
            }
            if (!EZInstance.DampCtrl)
            {
                this.__spcPercentDamp.Visible = false;
            }
            if (!EZInstance.AlcoholCtrl)
            {
                this.__spcPercentAlcohol.Visible = false;
            }
            // With DoubleQuantityColumns the main quantity column is rebound to So_Luong1 and the
            // SL2 column, bound by the designer to So_Luong, becomes visible; without it the main
            // column reads So_Luong and SL2 is hidden, so the two visible columns never show the
            // same field.
            this.__ncolQuantity.DataPropertyName = EZInstance.DoubleQuantityColumns ? "So_Luong1" : "So_Luong";
            this.__ncolManyQuantity.Visible = EZInstance.DoubleQuantityColumns;

            if (!EZInvoiceParameters.AllowImportTax)
            {
                this.__spcImportTaxPercent.Visible = false;
                this.__spcImportTaxAmount.Visible = false;
            }
            if (!EZInvoiceParameters.AllowSpecialTax)
            {
                this.__spcSpecialTaxPercent.Visible = false;
                this.__spcSpecialTaxAmount.Visible = false;
            }
            if (!EZInvoiceParameters.AllowDiscountAndCommission)
            {
                this.__spcPercentDiscount.Visible = false;
                this.__spcOriginalDiscountAmount.Visible = false;
            }
            if (!EZInvoiceParameters.AllowExpensesControl)
            {
                this.__ncolOriginalTotalAmount.Visible = false;
            }
            if (!EZInvoiceParameters.AllowMultiVAT)
            {
                this.__spcVATPercent2.Visible = false;
                this.__spcLocalVATAmount2.Visible = false;
            }
            // AllowViewPrice overrides the per-feature flags above: when it is false every amount,
            // price, tax and discount column in both grids is hidden even if its own feature flag
            // is on.
            if (!EZInvoiceParameters.AllowViewPrice)
            {
                //--Editor master grid value list columns
                //--------------------------
                this.__ncolTotalOriginalAmount.Visible = false;
                //--Editor detail grid value list columns
                //--------------------------
                this.__ncolOriginalPrice.Visible = false;
                this.__ncolOriginalAmount.Visible = false;
                this.__spcImportTaxPercent.Visible = false;
                this.__spcImportTaxAmount.Visible = false;
                this.__spcSpecialTaxPercent.Visible = false;
                this.__spcSpecialTaxAmount.Visible = false;
                this.__spcPercentDiscount.Visible = false;
                this.__spcOriginalDiscountAmount.Visible = false;
                this.__ncolOriginalTotalAmount.Visible = false;
                this.__spcVATPercent2.Visible = false;
                this.__spcLocalVATAmount2.Visible = false;
            }
            // The base call comes last, after this form's columns are settled.
            base.ApplyColumnVisibility();
        }

        /// <summary>
        /// Add, edit and copy each create a new FormCTGTGTEditor with the shared
        /// EZInvoiceParameters and hand it to the base through LocalFormEditor before the base
        /// call, so no editor instance is reused between actions.
        /// </summary>
        protected override void OnAdd()
        {
            this.LocalFormEditor = new RALNOBEX.Invoices.FormCTGTGTEditor(this.EZInvoiceParameters);
            base.OnAdd();
        }

        protected override void OnEdit()
        {
            this.LocalFormEditor = new RALNOBEX.Invoices.FormCTGTGTEditor(this.EZInvoiceParameters);
            base.OnEdit();
        }

        /// <summary>
        /// Deletion is refused outright when InvoiceTypePrinted is not 0, and otherwise asks for
        /// confirmation once for the whole selection. With at most one selected row it deletes
        /// CurrentRow after __bllCheckStatus, which shows its own message on refusal; with more it
        /// deletes each row that passes and lists the refused ones, with the status message in the
        /// customer name column.
        /// </summary>
        protected override void OnDelete()
        {
            if (EZInstance.InvoiceTypePrinted != 0)
            {
                MessageBox.Show(EZInstance.GetTextString(1621), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // A SelectedRows.Count of 0 or 1 takes the single path, which acts on CurrentRow
            // rather than on the selection, so the current row is the one deleted even when
            // nothing is selected.
            if ((this.MasterGridBrowser.SelectedRows != null) && (this.MasterGridBrowser.SelectedRows.Count <= 1))
            {
                var l_rw = (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row;
                if (!this.__bllCheckStatus(l_rw["Ma_Ct"]))
                {
                    return;
                }
                // The database delete comes before the row is removed from LocalMasterTable, so if
                // Delete throws the row is still listed.
                this.DataAccessCTGTGT.Delete(EZInstance.UserName, l_rw["Ma_Ct"]);
                this.LocalMasterTable.Rows.Remove(l_rw);
            }
            else
            {
                // Resetting UndeletedDataTable makes __ptdUndeletedData build a new table, so only
                // this run's refusals are listed; l_stt_rec1 carries each check's status code back
                // but only the message is used here.
                this.UndeletedDataTable = null;
                var l_w_strMessage = null as string;
                var l_stt_rec1 = 0;

                foreach (DataGridViewRow l_row in this.MasterGridBrowser.SelectedRows)
                {
                    var l_rw = (l_row.DataBoundItem as DataRowView).Row;
                    if (this.__bllCheckStatus(l_rw["Ma_Ct"], ref l_w_strMessage, ref l_stt_rec1))
                    {
                        this.DataAccessCTGTGT.Delete(EZInstance.UserName, l_rw["Ma_Ct"]);
                        this.LocalMasterTable.Rows.Remove(l_rw);
                    }
                    else
                    {
                        this.__ptdUndeletedData(l_rw["Ngay_Ct"], l_rw["So_Ctu"], l_w_strMessage);
                    }
                }

                // FormNotDeletes opens only when at least one row was refused; base.OnDelete runs
                // after both the single and the batch path.
                if ((this.UndeletedDataTable != null) && (this.UndeletedDataTable.Rows.Count > 0))
                {
                    var l_frmUndeleted = new RALNOBEX.Controls.FormNotDeletes(EZInvoiceParameters.DeletedMessage(), this.UndeletedDataTable);
                    l_frmUndeleted.ShowDialog();
                }
            }
            base.OnDelete();
        }

        protected override void OnCopy()
        {
            this.LocalFormEditor = new RALNOBEX.Invoices.FormCTGTGTEditor(this.EZInvoiceParameters);
            base.OnCopy();
        }

        /// <summary>
        /// Prints the loaded invoice with null printer settings when at most one row is selected or
        /// when pb_Printed is false. Otherwise it asks for a printer once and prints every entry of
        /// LocalMasterRows with those settings. Cancelling the printer dialog returns before
        /// base.OnPrint.
        /// </summary>
        protected override void OnPrint(bool pb_Printed)
        {
            if (((this.MasterGridBrowser.SelectedRows != null) && (this.MasterGridBrowser.SelectedRows.Count <= 1)) || !pb_Printed)
            {
                EZPrintLib.OnCTBHPrint(pb_Printed, null, this.EZInvoiceParameters, this.LocalMasterRow, this.LocalDetailTable);
            }
            else
            {
                var l_dlgPrint = new PrintDialog();
                l_dlgPrint.UseEXDialog = true;
                if (l_dlgPrint.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                var l_objPrinterSettings = l_dlgPrint.PrinterSettings;

                var l_tbgMasters = this.LocalMasterRows;
                var l_rowMasterRow = null as DataRow;
                var l_dstDetailDataSet = null as DataSet;
                // Each invoice is read again by its Ma_Ct key instead of using LocalMasterRow,
                // which holds only the loaded invoice; Tables[0] of the detail set is the line
                // table handed to the printer.
                foreach (DataRowView l_rowView in l_tbgMasters)
                {
                    l_rowMasterRow = this.DataAccessCTGTGT.GetMasterDataRow(l_rowView.Row["Ma_Ct"].ToString());
                    l_dstDetailDataSet = this.DataAccessCTGTGT.GetDetailDataSet(l_rowView.Row["Ma_Ct"].ToString());
                    EZPrintLib.OnCTBHPrint(pb_Printed, l_objPrinterSettings, this.EZInvoiceParameters, l_rowMasterRow, l_dstDetailDataSet.Tables[0]);
                }
            }
            base.OnPrint(pb_Printed);
        }

        /// <summary>
        /// Opens the mail dialog with the customer name, a subject built from Ngay_Ct and So_Ctu,
        /// and the Email field. Only after the dialog is accepted is the invoice exported, and only
        /// a non-null export file is attached and followed by base.OnSendEmail. Ngay_Ct is cast to
        /// DateTime, so a DBNull date throws before the dialog opens.
        /// </summary>
        protected override void OnSendEmail()
        {
            var l_frmInvoiceSendEmail = new RALNOBEX.Controls.FormInvoiceSendEmail(this.EZInvoiceParameters, this.MasterInvoiceOrder, this.LocalMasterRow["Ten_Kh"],
            "Hóa đơn ngày " + ((DateTime)this.LocalMasterRow["Ngay_Ct"]).ToShortDateString() + " số " + this.LocalMasterRow["So_Ctu"].ToString(), this.LocalMasterRow["Email"].ToString());
            l_frmInvoiceSendEmail.ShowDialog();
            if (l_frmInvoiceSendEmail.Accepted)
            {
                var l_fleAttachedFile = EZPrintLib.OnCTBHExport(this.EZInvoiceParameters, this.LocalMasterRow, this.LocalDetailTable);
                if (l_fleAttachedFile != null)
                {
                    this.EZInvoiceParameters.EZMailAttachedFiles.Add(l_fleAttachedFile);
                    base.OnSendEmail();
                }
            }
        }

        /// <summary>
        /// Takes the current invoice back to unposted for InvoiceTypePrinted 1 and 2. It reads
        /// status and position for MasterInvoiceOrder, requires SetReportParameters to succeed and
        /// requires the FormCTGTGTDeleteInvoice dialog, seeded with the stored additional reference
        /// data and the status, to be accepted. pi_Posted is only handed to the base call.
        /// </summary>
        protected override void OnPost(int pi_Posted)
        {
            var l_int_InvoicePos = -1;
            var l_int_InvoiceStatus = this.EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, this.MasterInvoiceOrder, ref l_int_InvoicePos);
            // Example: position 2 with status 3 is refused with message 2344, while position 2
            // with status 2, or any status at position 0, goes on.
            if ((l_int_InvoicePos == 2) && (l_int_InvoiceStatus > 2))
            {
                MessageBox.Show(EZInstance.GetTextString(2344), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!EZPrintLib.SetReportParameters(this.EZInvoiceParameters, this.MasterInvoiceOrder, true))
            {
                return;
            }

            var l_frmDeleteInvoice = new RALNOBEX.Invoices.FormCTGTGTDeleteInvoice(this.EZInvoiceParameters.AdditionalReferenceDate, this.EZInvoiceParameters.AdditionalReferenceDesc, this.EZInvoiceParameters.AdditionalReferenceNote, this.EZInvoiceParameters.AdditionalReferenceFile, l_int_InvoiceStatus);
            l_frmDeleteInvoice.ShowDialog();
            if (!l_frmDeleteInvoice.CheckAccepted)
            {
                return;
            }

            // Type 1 records status 0 with the reference date and description from the dialog,
            // marks Kind_Of_Act 11 and saves act 11 with no XML. Posted is cleared on
            // LocalMasterRow and on the grid's current row separately because LocalMasterRow comes
            // from GetMasterDataRow and not from the grid.
            if (EZInstance.InvoiceTypePrinted == 1)
            {
                this.EZInvoiceParameters.MasterInvoicePosted = 0;
                this.EZInvoiceParameters.AdditionalReferenceDate = l_frmDeleteInvoice.AdditionalReferenceDate;
                this.EZInvoiceParameters.AdditionalReferenceDesc = l_frmDeleteInvoice.AdditionalReferenceDesc;
                this.EZInvoiceParameters.EZInvoiceMethod.SaveInvoiceStatus(this.EZInvoiceParameters.TransactionType, EZInstance.UserName, this.MasterInvoiceOrder, 0, this.EZInvoiceParameters.AdditionalReferenceDate, this.EZInvoiceParameters.AdditionalReferenceDesc);
                this.LocalMasterRow["Posted"] = 0;
                (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Posted"] = 0;
                (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Kind_Of_Act"] = 11;
                this.DataAccessCTGTGT.Xml_Save(this.EZInvoiceParameters.TransactionType, EZInstance.UserName, this.MasterInvoiceOrder, 11, (XmlNode)null, (string)null);

            }
            else if (EZInstance.InvoiceTypePrinted == 2)
            {
                // Type 2 writes status 0 and marks the grid row 8 only after
                // TCTInvoice.RedInvoiceComplete succeeds, but MasterInvoicePosted and the
                // reference fields are set before that call, so they are changed either way. Other
                // types do nothing before base.OnPost.
                this.EZInvoiceParameters.MasterInvoicePosted = 0;
                this.EZInvoiceParameters.AdditionalReferenceDate = l_frmDeleteInvoice.AdditionalReferenceDate;
                this.EZInvoiceParameters.AdditionalReferenceDesc = l_frmDeleteInvoice.AdditionalReferenceDesc;
                if (TCTInvoice.RedInvoiceComplete(this.EZInvoiceParameters, this.LocalMasterRow, this.LocalDetailTable))
                {
                    this.EZInvoiceParameters.EZInvoiceMethod.SaveInvoiceStatus(this.EZInvoiceParameters.TransactionType, EZInstance.UserName, this.MasterInvoiceOrder, 0, this.EZInvoiceParameters.AdditionalReferenceDate, this.EZInvoiceParameters.AdditionalReferenceDesc);
                    this.LocalMasterRow["Posted"] = 0;
                    (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Posted"] = 0;
                    (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Kind_Of_Act"] = 8;
                }
            }
            base.OnPost(pi_Posted);
        }

        /// <summary>
        /// Locks or unlocks with the same single-versus-batch split as OnDelete. The lock itself is
        /// written inside __bllCheckStatus, so once the check passes only the in-memory Locked
        /// values are left to update here, on the grid row and on LocalMasterRow.
        /// </summary>
        protected override void OnLock(bool pb_Locked)
        {
            if ((this.MasterGridBrowser.SelectedRows != null) && (this.MasterGridBrowser.SelectedRows.Count <= 1))
            {
                var l_rw = (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row;
                if (this.__bllCheckStatus(l_rw["Ma_Ct"], pb_Locked))
                {
                    l_rw["Locked"] = pb_Locked;
                    this.LocalMasterRow["Locked"] = pb_Locked;
                }
            }
            else
            {
                this.UndeletedDataTable = null;
                var l_w_strMessage = null as string;

                foreach (DataGridViewRow l_row in this.MasterGridBrowser.SelectedRows)
                {
                    var l_rw = (l_row.DataBoundItem as DataRowView).Row;
                    if (this.__bllCheckStatus(l_rw["Ma_Ct"], pb_Locked, ref l_w_strMessage))
                    {
                        l_rw["Locked"] = pb_Locked;
                        // LocalMasterRow is matched by Ma_Ct with Equals on the boxed values, so
                        // the loaded invoice's row is updated only when it is among the rows just
                        // locked.
                        if (this.LocalMasterRow["Ma_Ct"].Equals(l_rw["Ma_Ct"]))
                        {
                            this.LocalMasterRow["Locked"] = pb_Locked;
                        }
                    }
                    else
                    {
                        this.__ptdUndeletedData(l_rw["Ngay_Ct"], l_rw["So_Ctu"], l_w_strMessage);
                    }
                }
                if ((this.UndeletedDataTable != null) && (this.UndeletedDataTable.Rows.Count > 0))
                {
                    // The refusal list is titled by LockedTitle(pb_Locked), so the heading follows
                    // the direction of the run.
                    var l_frmUndeleted = new RALNOBEX.Controls.FormNotDeletes(this.EZInvoiceParameters.LockedTitle(pb_Locked), this.UndeletedDataTable);
                    l_frmUndeleted.ShowDialog();
                }
            }
            base.OnLock(pb_Locked);
        }

        /// <summary>
        /// Runs the base check first and returns false if it fails. For any InvoiceTypePrinted
        /// other than 0, success of TCTInvoice.RedInvoiceComplete marks the current grid row 6 and
        /// returns true; type 0 and a failed completion both return false.
        /// </summary>
        protected override bool OnRedInvoiceComplete()
        {
            var temp = base.OnRedInvoiceComplete();
            if (!temp)
            {
                return false;
            }

            if (EZInstance.InvoiceTypePrinted != 0)
            {
                if (TCTInvoice.RedInvoiceComplete(this.EZInvoiceParameters, this.LocalMasterRow, this.LocalDetailTable))
                {
                    (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Kind_Of_Act"] = 6;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Signs the stored invoice XML with the user's certificate and saves it back. A missing
        /// EZInstance.UserCertificate stops with message 2306. The single path explains each
        /// refusal in a message box; the batch path skips rows with a wrong status or position
        /// silently and lists XML or signing failures in UndeletedDataTable.
        /// </summary>
        protected override void OnRedInvoiceSign()
        {
            if (EZInstance.UserCertificate == null)
            {
                MessageBox.Show(EZInstance.GetTextString(2306), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if ((this.MasterGridBrowser.SelectedRows != null) && (this.MasterGridBrowser.SelectedRows.Count <= 1))
            {
                var l_rw = (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row;
                var l_int_InvoicePos = -1;
                var l_int_InvoiceStatus = this.EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, l_rw["Ma_Ct"], ref l_int_InvoicePos);
                // The two status tests together accept only 5 to 9: 4 and 10 get message 2307, and
                // anything below 4 or above 10 gets 2308. Example: status 7 passes both, status 10
                // stops at the first and status 12 at the second.
                if ((l_int_InvoiceStatus == 4) || (l_int_InvoiceStatus == 10))
                {
                    MessageBox.Show(EZInstance.GetTextString(2307), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if ((l_int_InvoiceStatus < 4) || (l_int_InvoiceStatus > 10))
                {
                    MessageBox.Show(EZInstance.GetTextString(2308), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Position and status must agree: position 2 allows status up to 6, position 0
                // needs at least 8, and other position values skip this test. Example: position 0
                // with status 7 gets message 2309, position 0 with status 9 goes on, and position
                // 2 with status 5 goes on.
                if ((((l_int_InvoicePos == 2) && (l_int_InvoiceStatus > 6)) || ((l_int_InvoicePos == 0) && (l_int_InvoiceStatus < 8))))
                {
                    MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Position 0 reads the XML from Kind_Of_Invoice1 of HDBH and every other position
                // from Kind_Of_Invoice2; the signed document is saved with act 9 for position 0
                // and 5 otherwise, and the same value goes into the row's Kind_Of_Act.
                var l_xmlDocument = NorvaVel.NorvaVel.GetXmlDocumentFromDb("HDBH", "Ma_Ct", this.MasterInvoiceOrder, l_int_InvoicePos == 0 ? "Kind_Of_Invoice1" : "Kind_Of_Invoice2");
                // A null document or one with empty InnerXml gets message 2311, and a null result
                // from RedInvoiceSign gets 2310; both return before the end message and the base
                // call.
                if ((l_xmlDocument != null) && !string.IsNullOrEmpty(l_xmlDocument.InnerXml.ToString()))
                {
                    l_xmlDocument = TCTInvoice.RedInvoiceSign(l_xmlDocument);
                    if (l_xmlDocument != null)
                    {
                        this.EZInvoiceParameters.EZInvoiceMethod.Xml_Save(this.EZInvoiceParameters.TransactionType, EZInstance.UserName, this.MasterInvoiceOrder, l_int_InvoicePos == 0 ? 9 : 5, l_xmlDocument, null);
                        l_rw["Kind_Of_Act"] = l_int_InvoicePos == 0 ? 9 : 5;
                    }
                    else
                    {
                        MessageBox.Show(EZInstance.GetTextString(2310), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(EZInstance.GetTextString(2311), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                this.UndeletedDataTable = null;

                foreach (DataGridViewRow l_row in this.MasterGridBrowser.SelectedRows)
                {
                    var l_rw = (l_row.DataBoundItem as DataRowView).Row;

                    var l_int_InvoicePos = -1;
                    var l_int_InvoiceStatus = this.EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, l_rw["Ma_Ct"], ref l_int_InvoicePos);
                    // The batch accepts the same band, 5 to 9, written as <= 4 or >= 10, and the
                    // same position rule, but skips failing rows without any message, so they do
                    // not appear in the refusal list either.
                    if ((l_int_InvoiceStatus <= 4) || (l_int_InvoiceStatus >= 10))
                    {
                        continue;
                    }
                    if ((((l_int_InvoicePos == 2) && (l_int_InvoiceStatus > 6)) || ((l_int_InvoicePos == 0) && (l_int_InvoiceStatus < 8))))
                    {
                        continue;
                    }
                    // Each row's own Ma_Ct is used for the XML lookup and for Xml_Save, so rows
                    // other than the loaded invoice are signed from their own stored documents.
                    var l_xmlDocument = NorvaVel.NorvaVel.GetXmlDocumentFromDb("HDBH", "Ma_Ct", l_rw["Ma_Ct"], l_int_InvoicePos == 0 ? "Kind_Of_Invoice1" : "Kind_Of_Invoice2");
                    if ((l_xmlDocument != null) && !string.IsNullOrEmpty(l_xmlDocument.InnerXml.ToString()))
                    {
                        l_xmlDocument = TCTInvoice.RedInvoiceSign(l_xmlDocument);
                        if (l_xmlDocument != null)
                        {
                            this.EZInvoiceParameters.EZInvoiceMethod.Xml_Save(this.EZInvoiceParameters.TransactionType, EZInstance.UserName, l_rw["Ma_Ct"], l_int_InvoicePos == 0 ? 9 : 5, l_xmlDocument, null);
                            l_rw["Kind_Of_Act"] = l_int_InvoicePos == 0 ? 9 : 5;
                        }
                        else
                        {
                            this.__ptdUndeletedData(l_rw["Ma_Ctu"], l_rw["So_Ctu"], EZInstance.GetTextString(2310));
                        }
                    }
                    else
                    {
                        this.__ptdUndeletedData(l_rw["Ma_Ctu"], l_rw["So_Ctu"], EZInstance.GetTextString(2311));
                    }
                }

                // When any row was refused the list is shown and the method returns, so neither
                // EndMessage nor base.OnRedInvoiceSign runs for that batch; a batch with no
                // refusals falls through to both.
                if ((this.UndeletedDataTable != null) && (this.UndeletedDataTable.Rows.Count > 0))
                {
                    var l_frmUndeleted = new RALNOBEX.Controls.FormNotDeletes(EZInstance.GetTextString(1984), this.UndeletedDataTable);
                    l_frmUndeleted.ShowDialog();
                    return;
                }
            }
            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            base.OnRedInvoiceSign();
        }

        /// <summary>
        /// Branches on InvoiceTypePrinted: 3 sends through a provider, 1 only records the action,
        /// and any other value hands LocalMasterRows to TCTInvoice.RedInvoiceVerify. For type 1 and
        /// for the first provider the operation comes from one ladder: MasterInvoicePosted 0 means
        /// cancel, adjustment type "5" replace, "2" or "3" adjust, anything else a normal publish.
        /// Every early return skips base.OnRedInvoiceVerify.
        /// </summary>
        protected override void OnRedInvoiceVerify()
        {
            // Type 3 sends through the provider named by TVANCode. Only LANDABEX and VNPT are handled;
            // any other code does nothing before the base call.
            if (EZInstance.InvoiceTypePrinted == 3) // Hóa đơn điện tử
            {
                if (EZInstance.UserCertificate == null)
                {
                    MessageBox.Show(EZInstance.GetTextString(2306), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (EZInstance.TVANCode == "LANDABEX")
                {
                    // The single path runs when at most one row is selected and uses
                    // MasterInvoiceOrder, LocalMasterRow and LocalDetailTable; the batch path
                    // walks LocalMasterRows, not only the selected rows, and reloads each invoice
                    // by its Ma_Ct.
                    if ((this.MasterGridBrowser.SelectedRows != null) && (this.MasterGridBrowser.SelectedRows.Count <= 1))
                    {
                        var l_int_InvoicePos = -1;
                        var l_int_InvoiceStatus = this.EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, this.MasterInvoiceOrder, ref l_int_InvoicePos);
                        // Unlike signing, this check accepts status 4 to 10 inclusive; the
                        // position test that follows is the one used in OnRedInvoiceSign, so
                        // position 0 still needs status 8 or more.
                        if ((l_int_InvoiceStatus < 4) || (l_int_InvoiceStatus > 10))
                        {
                            MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if ((((l_int_InvoicePos == 2) && (l_int_InvoiceStatus > 6)) || ((l_int_InvoicePos == 0) && (l_int_InvoiceStatus < 8))))
                        {
                            MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // SetReportParameters must succeed before the ladder below, which reads
                        // MasterInvoicePosted, InvoiceAdjustmentType and the original form, series
                        // and number from EZInvoiceParameters after this call; a false result
                        // returns with no message from this method.
                        if (!EZPrintLib.SetReportParameters(this.EZInvoiceParameters, this.MasterInvoiceOrder, true))
                        {
                            return;
                        }
                        string l_w_strMessage = string.Empty;
                        //Hủy hóa đơn tạm
                        if ((int)this.EZInvoiceParameters.MasterInvoicePosted == 0)
                        {
                            // A cancel sends the invoice's Dien_Giai as the only reference text
                            // and marks the grid row 11 on success.
                            List<string> _refList = new List<string>();
                            _refList.Add(LocalMasterRow["Dien_Giai"].ToString());
                            if (LANDABEXBusiness.CancelInv(this.EZInvoiceParameters, this.MasterInvoiceOrder, this.EZInvoiceParameters.RedInvoiceForm.ToString(), this.LocalMasterRow["So_Ctu"].ToString(), _refList, out l_w_strMessage))
                            {
                                (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Kind_Of_Act"] = 11;
                            }
                        }//Thay thế hóa đơn
                        else if (this.EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "5")
                        {
                            // A replacement builds one invoice object from the loaded invoice and
                            // names the original by form, series and number; after a successful
                            // call the original is cancelled locally through CancelRedInvoice with
                            // OriginalInvoiceKey, and the grid row shows 2.
                            LANDABEXInvoice invR = new LANDABEXInvoice(this.EZInvoiceParameters, this.LocalMasterRow, this.LocalDetailTable);
                            if (LANDABEXBusiness.ReplateInv(this.EZInvoiceParameters, this.EZInvoiceParameters.OriginalInvoiceForm.ToString(), this.EZInvoiceParameters.OriginalInvoiceSeries.ToString(), this.EZInvoiceParameters.OriginalInvoiceNumber.ToString(), invR, out l_w_strMessage))
                            {
                                (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Kind_Of_Act"] = 2;
                                this.EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, this.EZInvoiceParameters.OriginalInvoiceKey, (Object)0);
                            }
                        }//Điều chỉnh hóa đơn
                        else if ("23".Contains(this.EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
                        {
                            // This branch is reached for type strings that "23".Contains matches,
                            // which are "2", "3", "23" and also the empty string, since
                            // string.Contains returns true for an empty argument.
                            LANDABEXInvoice invM = new LANDABEXInvoice(this.EZInvoiceParameters, this.LocalMasterRow, this.LocalDetailTable);
                            //-- setting Invoice Detail
                            if (LANDABEXBusiness.Adjust(this.EZInvoiceParameters, this.EZInvoiceParameters.OriginalInvoiceForm.ToString(), this.EZInvoiceParameters.OriginalInvoiceSeries.ToString(), this.EZInvoiceParameters.OriginalInvoiceNumber.ToString(), "23".Contains(this.EZInvoiceParameters.InvoiceAdjustmentType.ToString()) ? (int)LANDABEXDefinition.EZAdjustType.Decrease : (int)LANDABEXDefinition.EZAdjustType.Increase, invM, out l_w_strMessage))
                            {
                                (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Kind_Of_Act"] = 2;
                            }
                        }//Hóa đơn thường
                        else
                        {
                            // A normal invoice goes out as a one-element list together with the
                            // form and So_Ctu of the loaded invoice; success marks the grid row 2.
                            var l_lst_RedInv = new List<LANDABEXInvoice>();
                            l_lst_RedInv.Add(new LANDABEXInvoice(this.EZInvoiceParameters, this.LocalMasterRow, this.LocalDetailTable));
                            if (LANDABEXBusiness.Publish(this.EZInvoiceParameters, this.EZInvoiceParameters.RedInvoiceForm.ToString(), this.LocalMasterRow["So_Ctu"].ToString(),  l_lst_RedInv, out l_w_strMessage))
                            {
                                (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Kind_Of_Act"] = 2;
                            }
                        }

                        // The outcome shown depends only on the message text: an empty
                        // l_w_strMessage shows EndMessage, any text shows it as an error, and
                        // either way the method goes on to the base call.
                        if (string.IsNullOrEmpty(l_w_strMessage))
                        {
                            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show(l_w_strMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        string l_w_strMessage = string.Empty;
                        // The batch stops at the first row that fails a status test or
                        // SetReportParameters, or whose provider call leaves a message, with no
                        // reload and no base call; rows sent before that keep their new
                        // Kind_Of_Act. Each row is reloaded with GetMasterDataRow and
                        // GetDetailDataSet so the provider receives that row's own data.
                        foreach (DataRowView l_row in this.LocalMasterRows)
                        {
                            var l_int_InvoicePos = -1;
                            var l_int_InvoiceStatus = this.EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, l_row["Ma_Ct"], ref l_int_InvoicePos);
                            if ((l_int_InvoiceStatus < 4) || (l_int_InvoiceStatus > 10))
                            {
                                MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if ((((l_int_InvoicePos == 2) && (l_int_InvoiceStatus > 6)) || ((l_int_InvoicePos == 0) && (l_int_InvoiceStatus < 8))))
                            {
                                MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if (!EZPrintLib.SetReportParameters(this.EZInvoiceParameters, l_row["Ma_Ct"], true))
                            {
                                return;
                            }
                            var l_rowMaster = this.DataAccessCTGTGT.GetMasterDataRow(l_row["Ma_Ct"].ToString());
                            var l_dstDetail = this.DataAccessCTGTGT.GetDetailDataSet(l_row["Ma_Ct"].ToString());
                            if ((int)this.EZInvoiceParameters.MasterInvoicePosted == 0)
                            {
                                List<string> _refList = new List<string>();
                                _refList.Add(l_rowMaster["Dien_Giai"].ToString());
                                if (LANDABEXBusiness.CancelInv(this.EZInvoiceParameters, l_row["Ma_Ct"].ToString(), this.EZInvoiceParameters.RedInvoiceForm.ToString(), l_row["So_Ctu"].ToString(), _refList, out l_w_strMessage))
                                {
                                    // Grid updates go through MasterDataGridViewRow with the row's
                                    // Ma_Ct, not through CurrentRow, because the loop item is
                                    // generally not the grid's current row.
                                    this.MasterDataGridViewRow(l_row["Ma_Ct"])["Kind_Of_Act"] = 11;
                                }
                            }//Thay thế hóa đơn
                            else if (this.EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "5")
                            {
                                LANDABEXInvoice invR = new LANDABEXInvoice(this.EZInvoiceParameters, l_rowMaster, l_dstDetail.Tables[0]);
                                if (LANDABEXBusiness.ReplateInv(this.EZInvoiceParameters, this.EZInvoiceParameters.OriginalInvoiceForm.ToString(), this.EZInvoiceParameters.OriginalInvoiceSeries.ToString(), this.EZInvoiceParameters.OriginalInvoiceNumber.ToString(), invR, out l_w_strMessage))
                                {
                                    this.MasterDataGridViewRow(l_row["Ma_Ct"])["Kind_Of_Act"] = 2;
                                    this.EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, this.EZInvoiceParameters.OriginalInvoiceKey, (Object)0);
                                }
                            }//Điều chỉnh hóa đơn
                            else if ("23".Contains(this.EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
                            {
                                LANDABEXInvoice invM = new LANDABEXInvoice(this.EZInvoiceParameters, l_rowMaster, l_dstDetail.Tables[0]);
                                //-- setting Invoice Detail
                                if (LANDABEXBusiness.Adjust(this.EZInvoiceParameters, this.EZInvoiceParameters.OriginalInvoiceForm.ToString(), this.EZInvoiceParameters.OriginalInvoiceSeries.ToString(), this.EZInvoiceParameters.OriginalInvoiceNumber.ToString(), "23".Contains(this.EZInvoiceParameters.InvoiceAdjustmentType.ToString()) ? (int)LANDABEXDefinition.EZAdjustType.Decrease : (int)LANDABEXDefinition.EZAdjustType.Increase, invM, out l_w_strMessage))
                                {
                                    this.MasterDataGridViewRow(l_row["Ma_Ct"])["Kind_Of_Act"] = 2;
                                }
                            }//Hóa đơn thường
                            else
                            {
                                var l_lst_RedInv = new List<LANDABEXInvoice>();
                                l_lst_RedInv.Add(new LANDABEXInvoice(this.EZInvoiceParameters, l_rowMaster, l_dstDetail.Tables[0]));
                                if (LANDABEXBusiness.Publish(this.EZInvoiceParameters, this.EZInvoiceParameters.RedInvoiceForm.ToString(), l_row["So_Ctu"].ToString(), l_lst_RedInv, out l_w_strMessage))
                                {
                                    this.MasterDataGridViewRow(l_row["Ma_Ct"])["Kind_Of_Act"] = 2;
                                }
                            }

                            if (!string.IsNullOrEmpty(l_w_strMessage))
                            {
                                MessageBox.Show(l_w_strMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        // After a full pass the master view is reloaded for MasterInvoiceOrder
                        // before EndMessage is shown.
                        this.OnViewMaster(this.MasterInvoiceOrder);
                        MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else if (EZInstance.TVANCode == "VNPT")
                {
                    // This path for the other accepted TVANCode runs the same checks as the first,
                    // but its ladder differs: after the cancel test, "56".Contains sends both
                    // replacement and adjustment types through AdjustReplaceInvWithToken, and a
                    // successful publish, replacement or adjustment sets Posted 1 and Kind_Of_Act
                    // 1 rather than 2.
                    if ((this.MasterGridBrowser.SelectedRows != null) && (this.MasterGridBrowser.SelectedRows.Count <= 1))
                    {
                        var l_int_InvoicePos = -1;
                        var l_int_InvoiceStatus = this.EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, this.MasterInvoiceOrder, ref l_int_InvoicePos);
                        if ((l_int_InvoiceStatus < 4) || (l_int_InvoiceStatus > 10))
                        {
                            MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if ((((l_int_InvoicePos == 2) && (l_int_InvoiceStatus > 6)) || ((l_int_InvoicePos == 0) && (l_int_InvoiceStatus < 8))))
                        {
                            MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if (!EZPrintLib.SetReportParameters(this.EZInvoiceParameters, this.MasterInvoiceOrder, true))
                        {
                            return;
                        }
                        var l_w_strMessage = string.Empty;
                        //Hủy hóa đơn tạm
                        if ((int)this.EZInvoiceParameters.MasterInvoicePosted == 0)
                        {
                            // The token cancel receives the loaded master row and detail table;
                            // success marks the row 11 and leaves Posted as it was.
                            if (VNPTInvoice.CancelInvoiceWithToken(this.EZInvoiceParameters, this.LocalMasterRow, this.LocalDetailTable, out l_w_strMessage))
                            {
                                (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Kind_Of_Act"] = 11;
                            }
                        }//Thay thế hóa đơn
                        else if ("56".Contains(this.EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
                        {
                            if (VNPTInvoice.AdjustReplaceInvWithToken(this.EZInvoiceParameters, this.LocalMasterRow, this.LocalDetailTable, out l_w_strMessage))
                            {
                                (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Posted"] = 1;
                                (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Kind_Of_Act"] = 1;
                                // Only type "5" also cancels the original invoice locally; type
                                // "6" leaves it.
                                if (this.EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "5")
                                {
                                    this.EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, this.EZInvoiceParameters.OriginalInvoiceKey, (Object)0);
                                }
                            }
                        }//Hóa đơn thường
                        else
                        {
                            if (VNPTInvoice.PublishInvWithToken(this.EZInvoiceParameters, this.LocalMasterRow, this.LocalDetailTable, out l_w_strMessage))
                            {
                                (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Posted"] = 1;
                                (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Kind_Of_Act"] = 1;
                            }
                        }

                        if (string.IsNullOrEmpty(l_w_strMessage))
                        {
                            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show(l_w_strMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // Same early exit on the first message as the LANDABEX batch.
                        string l_w_strMessage = string.Empty;
                        foreach (DataRowView l_row in this.LocalMasterRows)
                        {
                            var l_int_InvoicePos = -1;
                            var l_int_InvoiceStatus = this.EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, l_row["Ma_Ct"], ref l_int_InvoicePos);
                            if ((l_int_InvoiceStatus < 4) || (l_int_InvoiceStatus > 10))
                            {
                                MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if ((((l_int_InvoicePos == 2) && (l_int_InvoiceStatus > 6)) || ((l_int_InvoicePos == 0) && (l_int_InvoiceStatus < 8))))
                            {
                                MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if (!EZPrintLib.SetReportParameters(this.EZInvoiceParameters, l_row["Ma_Ct"], true))
                            {
                                return;
                            }
                            // As in the first provider's batch, the invoice is reloaded per row
                            // and its grid row is reached through MasterDataGridViewRow by Ma_Ct.
                            var l_rowMaster = this.DataAccessCTGTGT.GetMasterDataRow(l_row["Ma_Ct"].ToString());
                            var l_dstDetail = this.DataAccessCTGTGT.GetDetailDataSet(l_row["Ma_Ct"].ToString());
                            //Hủy hóa đơn tạm
                            if ((int)this.EZInvoiceParameters.MasterInvoicePosted == 0)
                            {
                                if (VNPTInvoice.CancelInvoiceWithToken(this.EZInvoiceParameters, l_rowMaster, l_dstDetail.Tables[0], out l_w_strMessage))
                                {
                                    this.MasterDataGridViewRow(l_row["Ma_Ct"])["Kind_Of_Act"] = 11;
                                }
                            }//Thay thế hóa đơn
                            else if ("56".Contains(this.EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
                            {
                                if (VNPTInvoice.AdjustReplaceInvWithToken(this.EZInvoiceParameters, l_rowMaster, l_dstDetail.Tables[0], out l_w_strMessage))
                                {
                                    this.MasterDataGridViewRow(l_row["Ma_Ct"])["Posted"] = 1;
                                    this.MasterDataGridViewRow(l_row["Ma_Ct"])["Kind_Of_Act"] = 1;
                                    if (this.EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "5")
                                    {
                                        this.EZInvoiceParameters.EZInvoiceMethod.CancelRedInvoice(EZInstance.UserName, this.EZInvoiceParameters.OriginalInvoiceKey, (Object)0);
                                    }
                                }
                            }//Hóa đơn thường
                            else
                            {
                                if (VNPTInvoice.PublishInvWithToken(this.EZInvoiceParameters, l_rowMaster, l_dstDetail.Tables[0], out l_w_strMessage))
                                {
                                    this.MasterDataGridViewRow(l_row["Ma_Ct"])["Posted"] = 1;
                                    this.MasterDataGridViewRow(l_row["Ma_Ct"])["Kind_Of_Act"] = 1;
                                }
                            }
                            if (!string.IsNullOrEmpty(l_w_strMessage))
                            {
                                MessageBox.Show(l_w_strMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        this.OnViewMaster(this.MasterInvoiceOrder);
                        MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
            }
            else if (EZInstance.InvoiceTypePrinted == 1) // Mẫu cũ
            {
                // Type 1 makes no provider call. LANDABEX_Save records 11 for a cancel and 1 for every
                // other case, while the grid row shows 11 or 2.
                if ((this.MasterGridBrowser.SelectedRows != null) && (this.MasterGridBrowser.SelectedRows.Count <= 1))
                {
                    // The single path shows messages 2342 and 2309 for the same status band and
                    // position test as the provider paths; the batch below uses the same tests but
                    // skips failing rows instead of stopping.
                    var l_int_InvoicePos = -1;
                    var l_int_InvoiceStatus = this.EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, this.MasterInvoiceOrder, ref l_int_InvoicePos);
                    if ((l_int_InvoiceStatus < 4) || (l_int_InvoiceStatus > 10))
                    {
                        MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if ((((l_int_InvoicePos == 2) && (l_int_InvoiceStatus > 6)) || ((l_int_InvoicePos == 0) && (l_int_InvoiceStatus < 8))))
                    {
                        MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (!EZPrintLib.SetReportParameters(this.EZInvoiceParameters, this.MasterInvoiceOrder, true))
                    {
                        return;
                    }
                    // With no provider call there is no message to inspect: success is the boolean
                    // returned by the save call, and a false result leaves the grid row unchanged.
                    if ((int)this.EZInvoiceParameters.MasterInvoicePosted == 0)
                    {
                        if (this.EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(this.EZInvoiceParameters.TransactionType, EZInstance.UserName, this.MasterInvoiceOrder, 11, null))
                        {
                            (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Kind_Of_Act"] = 11;
                        }
                    }
                    else if (this.EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "5")
                    {
                        if (this.EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(this.EZInvoiceParameters.TransactionType, EZInstance.UserName, this.MasterInvoiceOrder, 1, null))
                        {
                            (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Kind_Of_Act"] = 2;
                        }
                    }
                    else if ("23".Contains(this.EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
                    {
                        if (this.EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(this.EZInvoiceParameters.TransactionType, EZInstance.UserName, this.MasterInvoiceOrder, 1, null))
                        {
                            (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Kind_Of_Act"] = 2;
                        }
                    }
                    else
                    {
                        if (this.EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(this.EZInvoiceParameters.TransactionType, EZInstance.UserName, this.MasterInvoiceOrder, 1, null))
                        {
                            (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Kind_Of_Act"] = 2;
                        }
                    }
                }
                else
                {
                    // Unlike the provider batches, this loop carries on past a failing row,
                    // including a failed SetReportParameters, so one invoice that fails does not
                    // stop the rest.
                    foreach (DataRowView l_row in this.LocalMasterRows)
                    {
                        var l_int_InvoicePos = -1;
                        var l_int_InvoiceStatus = this.EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, l_row["Ma_Ct"], ref l_int_InvoicePos);
                        if ((l_int_InvoiceStatus < 4) || (l_int_InvoiceStatus > 10))
                        {
                            continue;
                        }
                        if ((((l_int_InvoicePos == 2) && (l_int_InvoiceStatus > 6)) || ((l_int_InvoicePos == 0) && (l_int_InvoiceStatus < 8))))
                        {
                            continue;
                        }
                        if (!EZPrintLib.SetReportParameters(this.EZInvoiceParameters, l_row["Ma_Ct"], true))
                        {
                            continue;
                        }
                        if ((int)this.EZInvoiceParameters.MasterInvoicePosted == 0)
                        {
                            if (this.EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(this.EZInvoiceParameters.TransactionType, EZInstance.UserName, l_row["Ma_Ct"], 11, null))
                            {
                                this.MasterDataGridViewRow(l_row["Ma_Ct"])["Kind_Of_Act"] = 11;
                            }
                        }
                        else if (this.EZInvoiceParameters.InvoiceAdjustmentType.ToString() == "5")
                        {
                            if (this.EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(this.EZInvoiceParameters.TransactionType, EZInstance.UserName, l_row["Ma_Ct"], 1, null))
                            {
                                this.MasterDataGridViewRow(l_row["Ma_Ct"])["Kind_Of_Act"] = 2;
                            }
                        }
                        else if ("23".Contains(this.EZInvoiceParameters.InvoiceAdjustmentType.ToString()))
                        {
                            if (this.EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(this.EZInvoiceParameters.TransactionType, EZInstance.UserName, l_row["Ma_Ct"], 1, null))
                            {
                                this.MasterDataGridViewRow(l_row["Ma_Ct"])["Kind_Of_Act"] = 2;
                            }
                        }
                        else
                        {
                            if (this.EZInvoiceParameters.EZInvoiceMethod.LANDABEX_Save(this.EZInvoiceParameters.TransactionType, EZInstance.UserName, l_row["Ma_Ct"], 1, null))
                            {
                                this.MasterDataGridViewRow(l_row["Ma_Ct"])["Kind_Of_Act"] = 2;
                            }
                        }
                    }
                }
                // Both type 1 paths end with a master reload and EndMessage, even when rows were
                // skipped.
                this.OnViewMaster(this.MasterInvoiceOrder);
                MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else // Hóa đơn cũ
            {
                // Type 0, type 2 and any value other than 1 and 3 go straight to
                // TCTInvoice.RedInvoiceVerify with all LocalMasterRows and no status checks here.
                TCTInvoice.RedInvoiceVerify(this.EZInvoiceParameters, this.LocalMasterRows);
            }
            base.OnRedInvoiceVerify();
        }

        /// <summary>
        /// Prints the electronic invoice layout. With at most one row selected, or when pb_Printed
        /// is false, it prints the loaded invoice; otherwise it asks for a printer once and prints
        /// every entry of LocalMasterRows that passes the checks. For type 2 the certified id, QR
        /// data, security characters, signer and signing date are copied from the stored XML into
        /// EZInvoiceParameters first.
        /// </summary>
        protected override void OnRedInvoicePrint(bool pb_Printed)
        {
            if (((this.MasterGridBrowser.SelectedRows != null) && (this.MasterGridBrowser.SelectedRows.Count <= 1)) || !pb_Printed)
            {
                var l_int_InvoicePos = -1;
                var l_int_InvoiceStatus = this.EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, this.MasterInvoiceOrder, ref l_int_InvoicePos);
                // Status 3 to 10 blocks printing for any non-zero type: type 2 gets message 2313
                // and the others 2343, so the second test only ever fires for types other than 0
                // and 2. Example: type 2 with status 11 passes both, type 1 with status 5 gets
                // 2343, and type 0 is never blocked here.
                if ((EZInstance.InvoiceTypePrinted == 2) && (l_int_InvoiceStatus > 2) && (l_int_InvoiceStatus < 11))
                {
                    MessageBox.Show(EZInstance.GetTextString(2313), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if ((EZInstance.InvoiceTypePrinted != 0) && (l_int_InvoiceStatus > 2) && (l_int_InvoiceStatus < 11))
                {
                    MessageBox.Show(EZInstance.GetTextString(2343), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!EZPrintLib.SetReportParameters(this.EZInvoiceParameters, this.MasterInvoiceOrder, true))
                {
                    return;
                }
                if (EZInstance.InvoiceTypePrinted == 2)
                {
                    // The XML must exist and carry every attribute read here on an hddt element: a
                    // null document throws at the XmlNamespaceManager line, and SelectSingleNode
                    // returns null for a missing attribute, so the following .InnerText throws
                    // NullReferenceException.
                    var l_xmlDocument = NorvaVel.NorvaVel.GetXmlDocumentFromDb("HDBH", "Ma_Ct", this.MasterInvoiceOrder, l_int_InvoicePos == 0 ? "Kind_Of_Invoice1" : "Kind_Of_Invoice2");
                    var l_xmlNamespace = new XmlNamespaceManager(l_xmlDocument.NameTable);
                    l_xmlNamespace.AddNamespace("in", TCTInvoice.inNamespace);
                    l_xmlNamespace.AddNamespace("ds", TCTInvoice.dsNamespace);
                    // LoaiHD picks the caption printed before the original invoice id: "5" gives
                    // the replacement caption, TCTDefinition.ModifyInvoice1 the modification
                    // caption and the two adjust constants the adjustment caption, each copying
                    // ChungTuGoc; any other value clears both fields, which also wipes values left
                    // by an earlier invoice.
                    switch (l_xmlDocument.SelectSingleNode("//hddt/@LoaiHD", l_xmlNamespace).InnerText)
                    {
                        case "5":
                            this.EZInvoiceParameters.OriginalCertifiedId = l_xmlDocument.SelectSingleNode("//hddt/@ChungTuGoc", l_xmlNamespace).InnerText;
                            this.EZInvoiceParameters.OriginalCertifiedIdDescription = "THAY THẾ HÓA ĐƠN ĐIỆN TỬ MÃ: ";
                            break;
                        case TCTDefinition.ModifyInvoice1:
                            this.EZInvoiceParameters.OriginalCertifiedId = l_xmlDocument.SelectSingleNode("//hddt/@ChungTuGoc", l_xmlNamespace).InnerText;
                            this.EZInvoiceParameters.OriginalCertifiedIdDescription = "CHỈNH SỬA HÓA ĐƠN ĐIỆN TỬ MÃ: ";
                            break;
                        case TCTDefinition.AdjustInvoice1:
                        case TCTDefinition.AdjustInvoice2:
                            this.EZInvoiceParameters.OriginalCertifiedId = l_xmlDocument.SelectSingleNode("//hddt/@ChungTuGoc", l_xmlNamespace).InnerText;
                            this.EZInvoiceParameters.OriginalCertifiedIdDescription = "ĐIỀU CHỈNH HÓA ĐƠN ĐIỆN TỬ MÃ: ";
                            break;
                        default:
                            this.EZInvoiceParameters.OriginalCertifiedId = string.Empty;
                            this.EZInvoiceParameters.OriginalCertifiedIdDescription = string.Empty;
                            break;
                    }
                    this.EZInvoiceParameters.InvoiceCertifiedId = l_xmlDocument.SelectSingleNode("//hddt/@Ma", l_xmlNamespace).InnerText;
                    this.EZInvoiceParameters.InvoiceQRCodeData = l_xmlDocument.SelectSingleNode("//hddt/@QRCode", l_xmlNamespace).InnerText;
                    this.EZInvoiceParameters.InvoiceSecurityCharacters = l_xmlDocument.SelectSingleNode("//hddt/@MaBaoMat", l_xmlNamespace).InnerText;
                    this.EZInvoiceParameters.SignedPersonName = l_xmlDocument.SelectSingleNode("//hddt/@NguoiKy", l_xmlNamespace).InnerText;
                    this.EZInvoiceParameters.InvoiceSignedDate = l_xmlDocument.SelectSingleNode("//hddt/@NgayKy", l_xmlNamespace).InnerText;
                }
                // The detail table is copied so that the extra print lines added below never reach
                // LocalDetailTable.
                var l_tblDetail = this.LocalDetailTable.Copy();
                //Them dong chiet khau thuong mai
                if ((decimal)LocalMasterRow["Tt_Ck_Nt"] != 0)
                {
                    // A non-zero Tt_Ck_Nt adds a discount line with Stt_Rec 999998: Chiet_Khau and
                    // Tien_Hang both receive Tt_Ck_Nt, and Chiet_Khau_Nt and Tien_Hang_Nt both
                    // receive Tt_Ck_Nt_Goc, through chained assignments whose value is the
                    // right-hand side. The cast to decimal throws when the field is DBNull or not
                    // a decimal.
                    var l_rowDraftNewRow = l_tblDetail.NewRow();
                    l_rowDraftNewRow["Stt_Rec"] = 999998;
                    l_rowDraftNewRow["Dien_Giai"] = this.EZInvoiceParameters.CustomerDiscountContent;
                    l_rowDraftNewRow["Chiet_Khau"] = l_rowDraftNewRow["Tien_Hang"] = LocalMasterRow["Tt_Ck_Nt"];
                    l_rowDraftNewRow["Chiet_Khau_Nt"] = l_rowDraftNewRow["Tien_Hang_Nt"] = LocalMasterRow["Tt_Ck_Nt_Goc"];
                    l_tblDetail.Rows.Add(l_rowDraftNewRow);
                }
                //--Them thong bao
                if (!string.IsNullOrEmpty(this.EZInvoiceParameters.CustomerInvoiceNotice.ToString()))
                {
                    // A non-empty CustomerInvoiceNotice adds a text-only line with Stt_Rec 999999;
                    // both extra lines are appended after the real detail rows of the copy.
                    var l_rowDraftNewRow = l_tblDetail.NewRow();
                    l_rowDraftNewRow["Stt_Rec"] = 999999;
                    l_rowDraftNewRow["Dien_Giai"] = this.EZInvoiceParameters.CustomerInvoiceNotice;
                    l_tblDetail.Rows.Add(l_rowDraftNewRow);
                }

                if (pb_Printed)
                {
                    var l_dlgPrint = new PrintDialog();
                    l_dlgPrint.UseEXDialog = true;
                    if (l_dlgPrint.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    var l_objPrinterSettings = l_dlgPrint.PrinterSettings;
                    // Copies is forced to 1 whatever the user chose in the dialog.
                    l_objPrinterSettings.Copies = 1;

                    EZPrintLib.OnCTBHPrint(pb_Printed, l_objPrinterSettings, this.EZInvoiceParameters, this.LocalMasterRow, l_tblDetail);
                }
                else
                {
                    EZPrintLib.OnCTBHPrint(pb_Printed, null, this.EZInvoiceParameters, this.LocalMasterRow, l_tblDetail);
                }
            }
            else
            {
                PrintDialog l_dlgPrint = new PrintDialog();
                l_dlgPrint.UseEXDialog = true;
                if (l_dlgPrint.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                var l_objPrinterSettings = l_dlgPrint.PrinterSettings;
                l_objPrinterSettings.Copies = 1;

                var l_tbgMasters = this.LocalMasterRows;
                var l_rowMasterRow = null as DataRow;
                var l_dstDetailDataSet = null as DataSet;
                foreach (DataRowView l_rowView in l_tbgMasters)
                {
                    l_rowMasterRow = this.DataAccessCTGTGT.GetMasterDataRow(l_rowView.Row["Ma_Ct"].ToString());
                    l_dstDetailDataSet = this.DataAccessCTGTGT.GetDetailDataSet(l_rowView.Row["Ma_Ct"].ToString());
                    // Here the return value of GetInvoiceStatus lands in l_int_InvoicePos and the
                    // ref value in l_int_InvoiceAct, the reverse of the single path's names, so
                    // the skip test checks the returned status and the XML column choice uses the
                    // ref value, just as in the single path.
                    var l_int_InvoiceAct = -1;
                    var l_int_InvoicePos = this.EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, (Object)l_rowMasterRow["Ma_Ct"], ref l_int_InvoiceAct);

                    // Rows with status 3 to 10 are skipped whatever the invoice type, while the
                    // single path applies that band only to non-zero types.
                    if ((l_int_InvoicePos > 2) && (l_int_InvoicePos < 11))
                    {
                        continue;
                    }

                    if (!EZPrintLib.SetReportParameters(this.EZInvoiceParameters, l_rowMasterRow["Ma_Ct"], true))
                    {
                        continue;
                    }

                    #region Get Xml
                    if (EZInstance.InvoiceTypePrinted == 2)
                    {
                        var l_xmlDocument = NorvaVel.NorvaVel.GetXmlDocumentFromDb("HDBH", "Ma_Ct", l_rowMasterRow["Ma_Ct"], l_int_InvoiceAct == 0 ? "Kind_Of_Invoice1" : "Kind_Of_Invoice2");
                        var l_xmlNamespace = new XmlNamespaceManager(l_xmlDocument.NameTable);
                        l_xmlNamespace.AddNamespace("in", TCTInvoice.inNamespace);
                        l_xmlNamespace.AddNamespace("ds", TCTInvoice.dsNamespace);
                        switch (l_xmlDocument.SelectSingleNode("//hddt/@LoaiHD", l_xmlNamespace).InnerText)
                        {
                            case "5":
                                this.EZInvoiceParameters.OriginalCertifiedId = l_xmlDocument.SelectSingleNode("//hddt/@ChungTuGoc", l_xmlNamespace).InnerText;
                                this.EZInvoiceParameters.OriginalCertifiedIdDescription = "THAY THẾ HÓA ĐƠN ĐIỆN TỬ MÃ: ";
                                break;
                            case TCTDefinition.ModifyInvoice1:
                                this.EZInvoiceParameters.OriginalCertifiedId = l_xmlDocument.SelectSingleNode("//hddt/@ChungTuGoc", l_xmlNamespace).InnerText;
                                this.EZInvoiceParameters.OriginalCertifiedIdDescription = "CHỈNH SỬA HÓA ĐƠN ĐIỆN TỬ MÃ: ";
                                break;
                            case TCTDefinition.AdjustInvoice1:
                            case TCTDefinition.AdjustInvoice2:
                                this.EZInvoiceParameters.OriginalCertifiedId = l_xmlDocument.SelectSingleNode("//hddt/@ChungTuGoc", l_xmlNamespace).InnerText;
                                this.EZInvoiceParameters.OriginalCertifiedIdDescription = "ĐIỀU CHỈNH HÓA ĐƠN ĐIỆN TỬ MÃ: ";
                                break;
                            default:
                                this.EZInvoiceParameters.OriginalCertifiedId = string.Empty;
                                this.EZInvoiceParameters.OriginalCertifiedIdDescription = string.Empty;
                                break;
                        }
                        this.EZInvoiceParameters.InvoiceCertifiedId = l_xmlDocument.SelectSingleNode("//hddt/@Ma", l_xmlNamespace).InnerText;
                        this.EZInvoiceParameters.InvoiceQRCodeData = l_xmlDocument.SelectSingleNode("//hddt/@QRCode", l_xmlNamespace).InnerText;
                        this.EZInvoiceParameters.InvoiceSecurityCharacters = l_xmlDocument.SelectSingleNode("//hddt/@MaBaoMat", l_xmlNamespace).InnerText;
                        this.EZInvoiceParameters.SignedPersonName = l_xmlDocument.SelectSingleNode("//hddt/@NguoiKy", l_xmlNamespace).InnerText;
                        this.EZInvoiceParameters.InvoiceSignedDate = l_xmlDocument.SelectSingleNode("//hddt/@NgayKy", l_xmlNamespace).InnerText;
                    }
                    #endregion Get Xml

                    // Each invoice gets its own copy of its freshly loaded lines, with the same
                    // two extra lines as the single path, and is printed with the one set of
                    // printer settings chosen before the loop.
                    var l_tblDetail = l_dstDetailDataSet.Tables[0].Copy();
                    //Them dong chiet khau thuong mai
                    if ((decimal)l_rowMasterRow["Tt_Ck_Nt"] != 0)
                    {
                        var l_rowDraftNewRow = l_tblDetail.NewRow();
                        l_rowDraftNewRow["Stt_Rec"] = 999998;
                        l_rowDraftNewRow["Dien_Giai"] = this.EZInvoiceParameters.CustomerDiscountContent;
                        l_rowDraftNewRow["Chiet_Khau"] = l_rowDraftNewRow["Tien_Hang"] = l_rowMasterRow["Tt_Ck_Nt"];
                        l_rowDraftNewRow["Chiet_Khau_Nt"] = l_rowDraftNewRow["Tien_Hang_Nt"] = l_rowMasterRow["Tt_Ck_Nt_Goc"];
                        l_tblDetail.Rows.Add(l_rowDraftNewRow);
                    }
                    //--Them thong bao
                    if (!string.IsNullOrEmpty(this.EZInvoiceParameters.CustomerInvoiceNotice.ToString()))
                    {
                        var l_rowDraftNewRow = l_tblDetail.NewRow();
                        l_rowDraftNewRow["Stt_Rec"] = 999999;
                        l_rowDraftNewRow["Dien_Giai"] = this.EZInvoiceParameters.CustomerInvoiceNotice;
                        l_tblDetail.Rows.Add(l_rowDraftNewRow);
                    }
                    EZPrintLib.OnCTBHPrint(pb_Printed, l_objPrinterSettings, this.EZInvoiceParameters, l_rowMasterRow, l_tblDetail);
                }
            }
            base.OnRedInvoicePrint(pb_Printed);
        }

        /// <summary>
        /// Mails the electronic invoice layout of the loaded invoice with the same status checks,
        /// XML reading and extra detail lines as the single print path. After the dialog is
        /// accepted and the export returns a file, it attaches the file, calls SaveInvoicePrinted
        /// and then base.OnSendEmail, not a red-invoice base method; a cancelled dialog or a null
        /// file stops before any of these.
        /// </summary>
        protected override void OnRedInvoiceEmail()
        {
            var l_int_InvoicePos = -1;
            var l_int_InvoiceStatus = this.EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, this.MasterInvoiceOrder, ref l_int_InvoicePos);
            if ((EZInstance.InvoiceTypePrinted == 2) && (l_int_InvoiceStatus > 2) && (l_int_InvoiceStatus < 11))
            {
                MessageBox.Show(EZInstance.GetTextString(2313), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if ((EZInstance.InvoiceTypePrinted != 0) && (l_int_InvoiceStatus > 2) && (l_int_InvoiceStatus < 11))
            {
                MessageBox.Show(EZInstance.GetTextString(2343), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!EZPrintLib.SetReportParameters(this.EZInvoiceParameters, this.MasterInvoiceOrder, true))
            {
                return;
            }
            if (EZInstance.InvoiceTypePrinted == 2)
            {
                XmlDocument l_xmlDocument = NorvaVel.NorvaVel.GetXmlDocumentFromDb("HDBH", "Ma_Ct", this.MasterInvoiceOrder, l_int_InvoicePos == 0 ? "Kind_Of_Invoice1" : "Kind_Of_Invoice2");
                var l_xmlNamespace = new XmlNamespaceManager(l_xmlDocument.NameTable);
                l_xmlNamespace.AddNamespace("in", TCTInvoice.inNamespace);
                l_xmlNamespace.AddNamespace("ds", TCTInvoice.dsNamespace);
                switch (l_xmlDocument.SelectSingleNode("//hddt/@LoaiHD", l_xmlNamespace).InnerText)
                {
                    case "5":
                        this.EZInvoiceParameters.OriginalCertifiedId = l_xmlDocument.SelectSingleNode("//hddt/@ChungTuGoc", l_xmlNamespace).InnerText;
                        this.EZInvoiceParameters.OriginalCertifiedIdDescription = "THAY THẾ HÓA ĐƠN ĐIỆN TỬ MÃ: ";
                        break;
                    case TCTDefinition.ModifyInvoice1:
                        this.EZInvoiceParameters.OriginalCertifiedId = l_xmlDocument.SelectSingleNode("//hddt/@ChungTuGoc", l_xmlNamespace).InnerText;
                        this.EZInvoiceParameters.OriginalCertifiedIdDescription = "CHỈNH SỬA HÓA ĐƠN ĐIỆN TỬ MÃ: ";
                        break;
                    case TCTDefinition.AdjustInvoice1:
                    case TCTDefinition.AdjustInvoice2:
                        this.EZInvoiceParameters.OriginalCertifiedId = l_xmlDocument.SelectSingleNode("//hddt/@ChungTuGoc", l_xmlNamespace).InnerText;
                        this.EZInvoiceParameters.OriginalCertifiedIdDescription = "ĐIỀU CHỈNH HÓA ĐƠN ĐIỆN TỬ MÃ: ";
                        break;
                    default:
                        this.EZInvoiceParameters.OriginalCertifiedId = string.Empty;
                        this.EZInvoiceParameters.OriginalCertifiedIdDescription = string.Empty;
                        break;
                }
                this.EZInvoiceParameters.InvoiceCertifiedId = l_xmlDocument.SelectSingleNode("//hddt/@Ma", l_xmlNamespace).InnerText;
                this.EZInvoiceParameters.InvoiceQRCodeData = l_xmlDocument.SelectSingleNode("//hddt/@QRCode", l_xmlNamespace).InnerText;
                this.EZInvoiceParameters.InvoiceSecurityCharacters = l_xmlDocument.SelectSingleNode("//hddt/@MaBaoMat", l_xmlNamespace).InnerText;
                this.EZInvoiceParameters.SignedPersonName = l_xmlDocument.SelectSingleNode("//hddt/@NguoiKy", l_xmlNamespace).InnerText;
                this.EZInvoiceParameters.InvoiceSignedDate = l_xmlDocument.SelectSingleNode("//hddt/@NgayKy", l_xmlNamespace).InnerText;
            }
            var l_tblDetail = this.LocalDetailTable.Copy();
            //Them dong chiet khau thuong mai
            if ((decimal)LocalMasterRow["Tt_Ck_Nt"] != 0)
            {
                var l_rowDraftNewRow = l_tblDetail.NewRow();
                l_rowDraftNewRow["Stt_Rec"] = 999998;
                l_rowDraftNewRow["Dien_Giai"] = this.EZInvoiceParameters.CustomerDiscountContent;
                l_rowDraftNewRow["Chiet_Khau"] = l_rowDraftNewRow["Tien_Hang"] = LocalMasterRow["Tt_Ck_Nt"];
                l_rowDraftNewRow["Chiet_Khau_Nt"] = l_rowDraftNewRow["Tien_Hang_Nt"] = LocalMasterRow["Tt_Ck_Nt_Goc"];
                l_tblDetail.Rows.Add(l_rowDraftNewRow);
            }
            //--Them thong bao
            if (!string.IsNullOrEmpty(this.EZInvoiceParameters.CustomerInvoiceNotice.ToString()))
            {
                var l_rowDraftNewRow = l_tblDetail.NewRow();
                l_rowDraftNewRow["Stt_Rec"] = 999999;
                l_rowDraftNewRow["Dien_Giai"] = this.EZInvoiceParameters.CustomerInvoiceNotice;
                l_tblDetail.Rows.Add(l_rowDraftNewRow);
            }
            var l_frmInvoiceSendEmail = new RALNOBEX.Controls.FormInvoiceSendEmail(this.EZInvoiceParameters, this.MasterInvoiceOrder, this.LocalMasterRow["Ten_Kh"],
            "Hóa đơn ngày " + ((DateTime)this.LocalMasterRow["Ngay_Ct"]).ToShortDateString() + " số " + this.LocalMasterRow["So_Ctu"].ToString(), this.LocalMasterRow["Email"].ToString());
            l_frmInvoiceSendEmail.ShowDialog();
            if (l_frmInvoiceSendEmail.Accepted)
            {
                var l_fleAttachedFile = EZPrintLib.OnCTBHExport(this.EZInvoiceParameters, this.LocalMasterRow, l_tblDetail);
                if (l_fleAttachedFile != null)
                {
                    this.EZInvoiceParameters.EZMailAttachedFiles.Add(l_fleAttachedFile);

                    this.EZInvoiceParameters.EZInvoiceMethod.SaveInvoicePrinted(
                        this.EZInvoiceParameters.TransactionType,
                        this.MasterInvoiceOrder);

                    base.OnSendEmail();
                }
            }
        }

        /// <summary>
        /// Reads the status of MasterInvoiceOrder once with the overload that has no position
        /// argument; only the single path uses it. There type 1 refuses status above 6 and type 2
        /// status above 2, both refuse status 1 with message 2314, and other types skip the tests.
        /// The batch reads the status per row and applies only the upper limits, so a row at status
        /// 1 still reaches PostToGL there.
        /// </summary>
        protected override void OnRedInvoicePostToGL()
        {
            var l_int_InvoicePos = this.EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, this.MasterInvoiceOrder);

            if ((this.MasterGridBrowser.SelectedRows != null) && (this.MasterGridBrowser.SelectedRows.Count <= 1))
            {
                if (EZInstance.InvoiceTypePrinted == 1)
                {
                    if (l_int_InvoicePos > 6)
                    {
                        MessageBox.Show(EZInstance.GetTextString(2309), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (l_int_InvoicePos == 1)
                    {
                        MessageBox.Show(EZInstance.GetTextString(2314), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else if (EZInstance.InvoiceTypePrinted == 2)
                {
                    if (l_int_InvoicePos > 2)
                    {
                        MessageBox.Show(EZInstance.GetTextString(2313), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (l_int_InvoicePos == 1)
                    {
                        MessageBox.Show(EZInstance.GetTextString(2314), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // A successful PostToGL marks the grid row Kind_Of_Act 1, which
                // SubmissionRowPostPaint leaves without corner markers.
                if (this.DataAccessCTGTGT.PostToGL(EZInstance.UserName, this.MasterInvoiceOrder))
                {
                    (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["Kind_Of_Act"] = 1;
                }
            }
            else
            {
                foreach (DataGridViewRow l_row in this.MasterGridBrowser.SelectedRows)
                {
                    var l_rowMaster = (l_row.DataBoundItem as DataRowView).Row;

                    if ((EZInstance.InvoiceTypePrinted == 1) && (this.EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, l_rowMaster["Ma_Ct"]) > 6))
                    {
                        continue;
                    }
                    if ((EZInstance.InvoiceTypePrinted == 2) && (this.EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, l_rowMaster["Ma_Ct"]) > 2))
                    {
                        continue;
                    }
                    if (this.DataAccessCTGTGT.PostToGL(EZInstance.UserName, l_rowMaster["Ma_Ct"]))
                    {
                        l_rowMaster["Kind_Of_Act"] = 1;
                    }
                }
            }
            // EndMessage is shown after both paths, however many rows were actually posted.
            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            base.OnRedInvoicePostToGL();
        }

        /// <summary>
        /// Fetches sixteen settings for MasterInvoiceOrder through ref arguments, each starting as
        /// DBNull.Value so any value Supervisor does not write stays DBNull, and hands them in the
        /// same order to a new FormCTGTGTSupervisor. All are typed object, so the order in the
        /// Supervisor call and in the constructor call must be kept matched by hand.
        /// </summary>
        protected override void OnRedInvoiceSupervisor()
        {
            object l_objFilterByUser = DBNull.Value;
            object l_objMakePostingInvoice = DBNull.Value;
            object l_objBonusPostingInvoice = DBNull.Value;
            object l_objNoPrivilegeToCancelInvoice = DBNull.Value;
            object l_objAllowPostingToPreviousPeriod = DBNull.Value;
            object l_objConfirmLogio = DBNull.Value;
            object l_objMarkBeforePosting = DBNull.Value;
            object l_objEditorShowForAlert = DBNull.Value;
            object l_objAllowViewInWarehouse = DBNull.Value;
            object l_objFinishCannotReEdit = DBNull.Value;
            object l_objImportToUpdateList = DBNull.Value;
            object l_objCheckToImportUpdateList = DBNull.Value;
            object l_objPaySpecialPO = DBNull.Value;
            object l_objBlockIfDebt = DBNull.Value;
            object l_objConfirmDebt = DBNull.Value;
            object l_objAcceptOverPayment = DBNull.Value;

            this.DataAccessCTGTGT.Supervisor(this.MasterInvoiceOrder,
                        ref l_objFilterByUser,
                        ref l_objMakePostingInvoice,
                        ref l_objBonusPostingInvoice,
                        ref l_objNoPrivilegeToCancelInvoice,
                        ref l_objAllowPostingToPreviousPeriod,
                        ref l_objConfirmLogio,
                        ref l_objMarkBeforePosting,
                        ref l_objEditorShowForAlert,
                        ref l_objAllowViewInWarehouse,
                        ref l_objFinishCannotReEdit,
                        ref l_objImportToUpdateList,
                        ref l_objCheckToImportUpdateList,
                        ref l_objPaySpecialPO,
                        ref l_objBlockIfDebt,
                        ref l_objConfirmDebt,
                        ref l_objAcceptOverPayment);

            var l_frmSupervisor = new RALNOBEX.Invoices.FormCTGTGTSupervisor(l_objFilterByUser,
                                                                            l_objMakePostingInvoice,
                                                                            l_objBonusPostingInvoice,
                                                                            l_objNoPrivilegeToCancelInvoice,
                                                                            l_objAllowPostingToPreviousPeriod,
                                                                            l_objConfirmLogio,
                                                                            l_objMarkBeforePosting,
                                                                            l_objEditorShowForAlert,
                                                                            l_objAllowViewInWarehouse,
                                                                            l_objFinishCannotReEdit,
                                                                            l_objImportToUpdateList,
                                                                            l_objCheckToImportUpdateList,
                                                                            l_objPaySpecialPO,
                                                                            l_objBlockIfDebt,
                                                                            l_objConfirmDebt,
                                                                            l_objAcceptOverPayment);
            // Show is modeless, so base.OnRedInvoiceSupervisor runs right away while the
            // supervisor form is still open.
            l_frmSupervisor.Show();
            base.OnRedInvoiceSupervisor();
        }

        /// <summary>
        /// Single-row wrapper used by delete: it runs the status check and, on refusal, shows code
        /// 8 through ShowInvoiceUsed with the key and message and any other refusal in an error
        /// box.
        /// </summary>
        private bool __bllCheckStatus(object ps_key)
        {
            var l_w_strMessage = null as string;
            var l_stt_rec1 = 0;
            if (!this.__bllCheckStatus(ps_key, ref l_w_strMessage, ref l_stt_rec1))
            {
                if (l_stt_rec1 == 8)
                {
                    this.EZInvoiceParameters.ShowInvoiceUsed(ps_key, l_w_strMessage);
                }
                else
                {
                    MessageBox.Show(l_w_strMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asks CheckInvoiceStatus for a code and refuses codes 5 through 9, filling ptx_message
        /// from StatusMessage; every other code, including negative ones, passes and leaves
        /// ptx_message untouched. pin_check is written before the test, so callers get the code
        /// whether or not the check passes.
        /// </summary>
        private bool __bllCheckStatus(object ps_key, ref string ptx_message, ref int pin_check)
        {
            pin_check = this.DataAccessCTGTGT.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, ps_key);
            if (((pin_check == 9) || (pin_check == 8)) || (pin_check == 7) || (pin_check == 6) || (pin_check == 5))
            {
                ptx_message = this.EZInvoiceParameters.StatusMessage(pin_check);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Single-row wrapper for lock and unlock; a refusal shows the message and returns false,
        /// and on success the lock has already been written by the inner overload.
        /// </summary>
        private bool __bllCheckStatus(object ps_key, bool pb_lock)
        {
            var l_w_strMessage = null as string;
            if (!this.__bllCheckStatus(ps_key, pb_lock, ref l_w_strMessage))
            {
                MessageBox.Show(l_w_strMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refuses code 7 in both directions, code 5 when locking and code 2 when unlocking, with
        /// text from LockedMessage. Any other code passes and Lock is written at once, so a true
        /// result means the change was already sent. Example: pb_lock true with code 2 passes and
        /// locks, while pb_lock false with code 2 is refused.
        /// </summary>
        private bool __bllCheckStatus(object ps_key, bool pb_lock, ref string ptx_message)
        {
            var l_int_check = this.DataAccessCTGTGT.CheckInvoiceLock(EZInstance.Subsidiary, EZInstance.UserName, ps_key);
            if ((l_int_check == 7) || ((l_int_check == 5) && (pb_lock != false)) || ((l_int_check == 2) && (pb_lock == false)))
            {
                ptx_message = this.EZInvoiceParameters.LockedMessage(l_int_check, pb_lock);
                return false;
            }
            this.DataAccessCTGTGT.Lock(EZInstance.UserName, ps_key, pb_lock);
            return true;
        }

        /// <summary>
        /// Wrapper for the posting check with the same message handling as the delete wrapper: code
        /// 8 goes to ShowInvoiceUsed and other refusals to an error box.
        /// </summary>
        private bool __bllCheckStatus(object ps_key, int pin_posted)
        {
            var l_w_strMessage = null as string;
            var l_stt_rec1 = 0;

            if (!this.__bllCheckStatus(ps_key, pin_posted, ref l_w_strMessage, ref l_stt_rec1))
            {
                if (l_stt_rec1 == 8)
                {
                    this.EZInvoiceParameters.ShowInvoiceUsed(ps_key, l_w_strMessage);
                }
                else
                {
                    MessageBox.Show(l_w_strMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asks CheckInvoicePost for a code for the requested posted value and refuses 9, 8 and 7
        /// always, 6 when posting to 1, 3 when posting to 2 and -1 when posting to 0, with text
        /// from PostedMessageKT. Example: pin_posted 1 with code 3 passes this test, while
        /// pin_posted 2 with code 3 is refused.
        /// </summary>
        private bool __bllCheckStatus(object ps_key, int pin_posted, ref string ptx_message, ref int pin_check)
        {
            pin_check = this.DataAccessCTGTGT.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, ps_key, pin_posted);

            if ((pin_check == 9) || (pin_check == 8) || pin_check == 7 || ((pin_check == 6) && (pin_posted == 1)) || ((pin_check == 3) && (pin_posted == 2)) || ((pin_check == -1) && (pin_posted == 0)))
            {
                ptx_message = this.EZInvoiceParameters.PostedMessageKT(pin_check, pin_posted);
                return false;
            }

            // For any non-zero InvoiceTypePrinted, code -1 is also refused for a non-zero posting
            // value, with message 2315; type 0 lets it through to Post.
            if ((EZInstance.InvoiceTypePrinted != 0) && (pin_posted != 0))
            {
                if (pin_check == -1)
                {
                    ptx_message = EZInstance.GetTextString(2315);
                    return false;
                }
            }

            // Post runs for every request that passes, but its result is checked only when posting
            // to a non-zero value: then false is refused with message 46 when InvoiceType is "1"
            // and 47 otherwise. A request for 0 returns true whatever Post returned.
            var blnPosted = this.DataAccessCTGTGT.Post(EZInstance.UserName, ps_key, pin_posted);
            if (pin_posted != 0)
            {
                if (!blnPosted)
                {
                    if (this.EZInvoiceParameters.InvoiceType == "1") //HDBH
                    {
                        ptx_message = EZInstance.GetTextString(46);
                    }
                    else //HDGTGT
                    {
                        ptx_message = EZInstance.GetTextString(47);
                    }
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Appends one refusal to UndeletedDataTable, creating the table with Ngay_Lct, So_Ctu and
        /// Ten_Kh on first use after a caller resets it to null; the reason text is stored in
        /// Ten_Kh. Ngay_Lct is typed DateTime, so the first argument must be a DateTime or DBNull
        /// or setting it throws ArgumentException.
        /// </summary>
        private void __ptdUndeletedData(object pdt_date, object ps_key, object ps_reason)
        {
            if (this.UndeletedDataTable == null)
            {
                this.UndeletedDataTable = new System.Data.DataTable();
                this.UndeletedDataTable.Columns.Add("Ngay_Lct", typeof(DateTime));
                this.UndeletedDataTable.Columns.Add("So_Ctu", typeof(string));
                this.UndeletedDataTable.Columns.Add("Ten_Kh", typeof(string));
            }
            var l_rw = this.UndeletedDataTable.NewRow();
            l_rw["Ngay_Lct"] = pdt_date;
            l_rw["So_Ctu"] = ps_key;
            l_rw["Ten_Kh"] = ps_reason;
            this.UndeletedDataTable.Rows.Add(l_rw);
        }

        /// <summary>
        /// Draws status markers over each master row after it is painted. The master grid disallows
        /// user-added rows, so every row here has a DataRowView. A Kind_Of_Act other than DBNull
        /// and 1 draws two 9-pixel triangles in one colour, and a non-zero Status draws two more
        /// around the invoice number columns; both fields are cast to int, so they must hold Int32
        /// values.
        /// </summary>
        private void SubmissionRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var l_row = ((sender as DataGridView).Rows[e.RowIndex].DataBoundItem as DataRowView).Row;

            if (!l_row["Kind_Of_Act"].Equals(DBNull.Value) && ((int)l_row["Kind_Of_Act"] != 1))
            {
                var l_objColor = Color.Black;

                // Colour by Kind_Of_Act: 6 and 8 green, 4, 5, 9 and 10 blue, 3 red, 2 and 11 gray,
                // and any other value except 1 black. Example: a row set to 11 by a cancel in
                // OnRedInvoiceVerify gets gray markers.
                if ((int)l_row["Kind_Of_Act"] == 6 || (int)l_row["Kind_Of_Act"] == 8)
                {
                    l_objColor = Color.Green;
                }
                else if ((int)l_row["Kind_Of_Act"] == 4 || (int)l_row["Kind_Of_Act"] == 5 || (int)l_row["Kind_Of_Act"] == 9 || (int)l_row["Kind_Of_Act"] == 10)
                {
                    l_objColor = Color.Blue;
                }
                else if ((int)l_row["Kind_Of_Act"] == 3)
                {
                    l_objColor = Color.Red;
                }
                else if ((int)l_row["Kind_Of_Act"] == 2 || (int)l_row["Kind_Of_Act"] == 11)
                {
                    l_objColor = Color.Gray;
                }

                var l_objGraphics = e.Graphics;
                var l_objBrush = new SolidBrush(l_objColor);
                var l_objParallelGramPoints = new Point[3];
                // The first triangle sits in the row's top-right corner, spanning from
                // RowBounds.Width - 9 to Width and 9 pixels down; the second sits in the top-left
                // corner just right of the row header.
                l_objParallelGramPoints[0] = new Point(e.RowBounds.Width - 9, e.RowBounds.Top);
                l_objParallelGramPoints[1] = new Point(e.RowBounds.Width, e.RowBounds.Top);
                l_objParallelGramPoints[2] = new Point(e.RowBounds.Width, e.RowBounds.Top + 9);
                l_objGraphics.FillPolygon(l_objBrush, l_objParallelGramPoints);

                l_objGraphics = e.Graphics;
                l_objBrush = new SolidBrush(l_objColor);
                l_objParallelGramPoints = new Point[3];
                l_objParallelGramPoints[0] = new Point((sender as DataGridView).RowHeadersWidth, e.RowBounds.Top);
                l_objParallelGramPoints[1] = new Point((sender as DataGridView).RowHeadersWidth + 9, e.RowBounds.Top);
                l_objParallelGramPoints[2] = new Point((sender as DataGridView).RowHeadersWidth, e.RowBounds.Top + 9);
                l_objGraphics.FillPolygon(l_objBrush, l_objParallelGramPoints);
            }

            if (!l_row["Status"].Equals(DBNull.Value) && ((int)l_row["Status"] != 0))
            {
                var l_int_Left = (sender as DataGridView).Left;
                // The Status markers bracket columns 2 and 3, which are the invoice order and
                // invoice number columns in designer order: the left triangle starts at column 2's
                // left edge plus the grid's own Left, and the right one ends after the widths of
                // columns 2 and 3. A column scrolled out of view gives an empty display rectangle,
                // which shifts these points.
                var l_int_Width1 = l_int_Left + (sender as DataGridView).GetCellDisplayRectangle(2, e.RowIndex, false).Left;
                var l_int_Width2 = l_int_Width1 + (sender as DataGridView).GetCellDisplayRectangle(2, e.RowIndex, false).Width;
                var l_int_Width3 = l_int_Width2 + (sender as DataGridView).GetCellDisplayRectangle(3, e.RowIndex, false).Width;

                var l_objGraphics = e.Graphics;
                // Status 1 uses red and any other non-zero value blue.
                var l_objBrush = new SolidBrush((int)l_row["Status"] == 1 ? Color.Red : Color.Blue);
                var l_objParallelGramPoints = new Point[3];
                l_objParallelGramPoints[0] = new Point(l_int_Width1, e.RowBounds.Top);
                l_objParallelGramPoints[1] = new Point(l_int_Width1 + 9, e.RowBounds.Top);
                l_objParallelGramPoints[2] = new Point(l_int_Width1, e.RowBounds.Top + 9);
                l_objGraphics.FillPolygon(l_objBrush, l_objParallelGramPoints);

                l_objGraphics = e.Graphics;
                l_objBrush = new SolidBrush((int)l_row["Status"] == 1 ? Color.Red : Color.Blue);
                l_objParallelGramPoints = new Point[3];
                l_objParallelGramPoints[0] = new Point(l_int_Width3 - 9, e.RowBounds.Top);
                l_objParallelGramPoints[1] = new Point(l_int_Width3, e.RowBounds.Top);
                l_objParallelGramPoints[2] = new Point(l_int_Width3, e.RowBounds.Top + 9);
                l_objGraphics.FillPolygon(l_objBrush, l_objParallelGramPoints);
            }
        }

        #endregion Overridden methods

        #region Variables

        /// <summary>
        /// Refusal list shared by the batch paths of delete, lock and sign; each batch sets it to
        /// null before starting and __ptdUndeletedData recreates it on demand.
        /// </summary>
        private System.Data.DataTable UndeletedDataTable;

        #endregion Variables
    }
}
