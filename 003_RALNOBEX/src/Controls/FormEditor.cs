using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Invoices;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// Base editor of one voucher of a FormLister. The lister hands it the invoice settings and
    /// the master, detail and sub-detail data, then opens it through ShowEditor (edit the row),
    /// ShowNewRow (a new voucher) or ShowCopyRow (a new voucher copied from the row).
    /// A voucher editor overrides, in this order of use: ApplyLayout (once the invoice code is
    /// known), InitializeNewInvoice (new voucher), RefreshInvoiceNumber (copied voucher),
    /// LoadMasterValues (master row into the controls), UpdateQtyWarning (a detail line is
    /// entered) and OnSave (check and save through the DataAccess of its family).
    /// </summary>
    public class FormEditor : FormControl
    {
        #region Components

        private System.ComponentModel.IContainer components = null;
        private ToolStrip tbarFunctions;
        private ToolStripButton buttonSave;
        private ToolStripButton buttonSaveNew;
        private ToolStripSeparator separator1;
        private ToolStripDropDownButton buttonFunctions;
        private ToolStripSeparator separator2;
        private ToolStripButton buttonCancel;
        private LabelControl lblWarningMessage;
        protected internal LabelControl lblPhan_Loai;
        protected internal TextSearch txtMa_Loai1;
        protected internal TextSearch txtMa_Loai2;
        protected internal TextSearch txtMa_Loai3;
        protected internal TextControl txtSo_Ct;
        protected internal TextDate txtNgay_Ps;
        protected internal TextDate txtNgay_Ct;

        #endregion

        #region Fields

        private EZInvoiceLib localInvoiceParameters;
        private GridControl gridDetail;
        private GridControl gridSubDetail;
        private DataRow enteredDetailRow;
        private string savedDetailOrder = string.Empty;
        private string tranCurrencyCode = EZInstance.DefaultCurrency;
        private decimal exchangeRateOfBook = 1m;
        private bool exchangeType = true;

        #endregion

        #region Constructors

        public FormEditor()
        {
            this.InitializeComponent();
            this.buttonSave.ToolTipText = EZInstance.GetTextString(258);
            this.buttonSaveNew.ToolTipText = EZInstance.GetTextString(256);
            this.buttonCancel.ToolTipText = EZInstance.GetTextString(262);
        }

        /// <summary>
        /// Editor of the lister's invoice type. The derived editor sets InvoiceCode once its own
        /// controls exist, which lays the form out for that invoice.
        /// </summary>
        public FormEditor(EZInvoiceLib po_EZInvoiceLib)
            : this()
        {
            this.EZInvoiceParameters = po_EZInvoiceLib;
        }

        /// <summary>
        /// Editor of one saved voucher, opened without a lister. The derived editor loads the
        /// master row and the detail set by SavedMasterOrder.
        /// </summary>
        public FormEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : this()
        {
            this.EZInvoiceParameters.InvoiceCode = ps_InvoiceCode;
            this.SavedMasterOrder = ps_MasterInvoiceOrder;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tbarFunctions = new ToolStrip();
            this.buttonSave = new ToolStripButton();
            this.buttonSaveNew = new ToolStripButton();
            this.separator1 = new ToolStripSeparator();
            this.buttonFunctions = new ToolStripDropDownButton();
            this.separator2 = new ToolStripSeparator();
            this.buttonCancel = new ToolStripButton();
            this.lblWarningMessage = new LabelControl();
            this.lblPhan_Loai = new LabelControl();
            this.txtMa_Loai1 = new TextSearch();
            this.txtMa_Loai2 = new TextSearch();
            this.txtMa_Loai3 = new TextSearch();
            this.txtSo_Ct = new TextControl();
            this.txtNgay_Ps = new TextDate();
            this.txtNgay_Ct = new TextDate();
            this.tbarFunctions.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbarFunctions
            // 
            this.tbarFunctions.Items.AddRange(new ToolStripItem[] {
            this.buttonSave,
            this.buttonSaveNew,
            this.separator1,
            this.buttonFunctions,
            this.separator2,
            this.buttonCancel});
            this.tbarFunctions.Location = new System.Drawing.Point(0, 0);
            this.tbarFunctions.Name = "tbarFunctions";
            this.tbarFunctions.Size = new System.Drawing.Size(1006, 25);
            this.tbarFunctions.TabIndex = 200;
            // 
            // buttonSave
            // 
            this.buttonSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.buttonSave.Image = global::RALNOBEX.Properties.Resources.editor_ok;
            this.buttonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(23, 22);
            this.buttonSave.Text = "OK";
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            // 
            // buttonSaveNew
            // 
            this.buttonSaveNew.Name = "buttonSaveNew";
            this.buttonSaveNew.Size = new System.Drawing.Size(23, 22);
            this.buttonSaveNew.Text = "+";
            this.buttonSaveNew.Click += new EventHandler(this.buttonSaveNew_Click);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(6, 25);
            this.separator1.Visible = false;
            // 
            // buttonFunctions
            // 
            this.buttonFunctions.Name = "buttonFunctions";
            this.buttonFunctions.Size = new System.Drawing.Size(29, 22);
            this.buttonFunctions.Text = "...";
            this.buttonFunctions.Visible = false;
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.buttonCancel.Image = global::RALNOBEX.Properties.Resources.editor_ex;
            this.buttonCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(23, 22);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // lblWarningMessage
            // 
            this.lblWarningMessage.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblWarningMessage.ForeColor = System.Drawing.Color.Blue;
            this.lblWarningMessage.Location = new System.Drawing.Point(12, 650);
            this.lblWarningMessage.Name = "lblWarningMessage";
            this.lblWarningMessage.Size = new System.Drawing.Size(980, 14);
            this.lblWarningMessage.TabIndex = 201;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 628);
            this.lblPhan_Loai.Name = "lblPhan_Loai";
            this.lblPhan_Loai.Size = new System.Drawing.Size(80, 20);
            this.lblPhan_Loai.TabIndex = 120;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtMa_Loai1.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Loai1.Location = new System.Drawing.Point(98, 626);
            this.txtMa_Loai1.Name = "txtMa_Loai1";
            this.txtMa_Loai1.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Loai1.TabIndex = 121;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtMa_Loai2.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Loai2.Location = new System.Drawing.Point(222, 626);
            this.txtMa_Loai2.Name = "txtMa_Loai2";
            this.txtMa_Loai2.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Loai2.TabIndex = 122;
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtMa_Loai3.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Loai3.Location = new System.Drawing.Point(346, 626);
            this.txtMa_Loai3.Name = "txtMa_Loai3";
            this.txtMa_Loai3.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Loai3.TabIndex = 123;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtSo_Ct.CharacterCasing = CharacterCasing.Upper;
            this.txtSo_Ct.Location = new System.Drawing.Point(900, 54);
            this.txtSo_Ct.Name = "txtSo_Ct";
            this.txtSo_Ct.Size = new System.Drawing.Size(94, 20);
            this.txtSo_Ct.TabIndex = 7;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtNgay_Ps.Location = new System.Drawing.Point(900, 78);
            this.txtNgay_Ps.Name = "txtNgay_Ps";
            this.txtNgay_Ps.Size = new System.Drawing.Size(94, 20);
            this.txtNgay_Ps.TabIndex = 0;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtNgay_Ct.Location = new System.Drawing.Point(900, 30);
            this.txtNgay_Ct.Name = "txtNgay_Ct";
            this.txtNgay_Ct.Size = new System.Drawing.Size(94, 20);
            this.txtNgay_Ct.TabIndex = 6;
            // 
            // FormEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1006, 670);
            this.Controls.Add(this.txtNgay_Ct);
            this.Controls.Add(this.txtNgay_Ps);
            this.Controls.Add(this.txtSo_Ct);
            this.Controls.Add(this.txtMa_Loai3);
            this.Controls.Add(this.txtMa_Loai2);
            this.Controls.Add(this.txtMa_Loai1);
            this.Controls.Add(this.lblPhan_Loai);
            this.Controls.Add(this.lblWarningMessage);
            this.Controls.Add(this.tbarFunctions);
            this.KeyPreview = true;
            this.Name = "FormEditor";
            this.tbarFunctions.ResumeLayout(false);
            this.tbarFunctions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Properties given by the lister

        [Browsable(false)]
        public bool CheckNewRow { get; set; }

        /// <summary>True once a save has gone through.</summary>
        [Browsable(false)]
        public bool CheckAccepted { get; set; }

        [Browsable(false)]
        public FormLister LocalFormLister { get; set; }

        /// <summary>
        /// The settings of the invoice type (EZInvoiceLib): keys, order strings, controls shown,
        /// rights, warnings. Created on first use, as in the lister.
        /// </summary>
        [Browsable(false)]
        public EZInvoiceLib EZInvoiceParameters
        {
            get
            {
                if (this.localInvoiceParameters == null)
                {
                    this.localInvoiceParameters = new EZInvoiceLib();
                }
                return this.localInvoiceParameters;
            }
            set { this.localInvoiceParameters = value; }
        }

        /// <summary>The master key of the voucher being edited; empty for a new one until saved.</summary>
        [Browsable(false)]
        public string SavedMasterOrder { get; set; }

        /// <summary>The detail key of the detail line entered last.</summary>
        [Browsable(false)]
        public string SavedDetailOrder
        {
            get { return this.savedDetailOrder; }
        }

        [Browsable(false)]
        public DataRow LocalParentMasterRow { get; set; }

        [Browsable(false)]
        public DataRow LocalMasterRow { get; set; }

        [Browsable(false)]
        public DataRow LocalDetailRow { get; set; }

        [Browsable(false)]
        public DataSet LocalDetailDataSet { get; set; }

        [Browsable(false)]
        public DataSet LocalSubDetailDataSet { get; set; }

        /// <summary>The detail lines of the voucher: the first table of LocalDetailDataSet.</summary>
        [Browsable(false)]
        public DataTable LocalDetailTable
        {
            get { return this.LocalDetailDataSet.Tables[0]; }
        }

        /// <summary>The sub-detail lines (stock vouchers): the first table of LocalSubDetailDataSet.</summary>
        [Browsable(false)]
        public DataTable LocalSubDetailTable
        {
            get { return this.LocalSubDetailDataSet.Tables[0]; }
        }

        /// <summary>True while the user works on the master part, false on a detail line.</summary>
        [Browsable(false)]
        public bool MasterOrDetail { get; set; }

        #endregion

        #region Properties of the invoice type

        /// <summary>
        /// The invoice code. Setting it (once the derived editor has built its controls) loads the
        /// settings of that invoice type, titles the form and lays it out (ApplyLayout).
        /// </summary>
        [Browsable(false)]
        public string InvoiceCode
        {
            get { return this.EZInvoiceParameters.InvoiceCode; }
            set
            {
                this.EZInvoiceParameters.InvoiceCode = value;
                if (!string.IsNullOrEmpty(this.EZInvoiceParameters.InvoiceCode))
                {
                    this.Text = EZInstance.MergeTextString(this.EZInvoiceParameters.InvoiceName, this.EZInvoiceParameters.EnglishInvoiceName);
                    this.ApplyLayout();
                }
            }
        }

        [Browsable(false)]
        public string MasterKeyField
        {
            get { return this.EZInvoiceParameters.MasterKeyField; }
        }

        [Browsable(false)]
        public string DetailKeyField
        {
            get { return this.EZInvoiceParameters.DetailKeyField; }
        }

        [Browsable(false)]
        public string DetailOrderString
        {
            get { return this.EZInvoiceParameters.DetailOrderString; }
            set { this.EZInvoiceParameters.DetailOrderString = value; }
        }

        public int LCAmountDecimals { get { return EZInstance.LCAmountDecimals; } }

        public int FCAmountDecimals { get { return EZInstance.FCAmountDecimals; } }

        public int LCPriceDecimals { get { return EZInstance.LCPriceDecimals; } }

        public int FCPriceDecimals { get { return EZInstance.FCPriceDecimals; } }

        public int QuantityDecimals { get { return EZInstance.QuantityDecimals; } }

        /// <summary>
        /// An amount keyed within this range of quantity times price is taken as a rounding of it
        /// (the company's amount range setting).
        /// </summary>
        public decimal DiffAmountRange { get { return EZInstance.AmountRange; } }

        #endregion

        #region Currency

        /// <summary>
        /// The transaction currency of the voucher. A change reads the book rate of that currency
        /// through EZInvoiceLibDataAccess; the home currency has rate 1.
        /// </summary>
        [Browsable(false)]
        public string TranCurrencyCode
        {
            get { return this.tranCurrencyCode; }
            set
            {
                if (this.tranCurrencyCode != value)
                {
                    this.tranCurrencyCode = value;
                    if (string.IsNullOrEmpty(value) || (EZInstance.DefaultCurrency == value))
                    {
                        this.ExchangeRateOfBook = 1m;
                        this.ExchangeType = true;
                    }
                    else
                    {
                        bool lb_IsAmount = true;
                        decimal ld_Rate = new EZInvoiceLibDataAccess().ExchangeRate(value, ref lb_IsAmount, DBNull.Value);
                        this.ExchangeType = lb_IsAmount;
                        this.ExchangeRateOfBook = ld_Rate == 0m ? 1m : ld_Rate;
                    }
                }
            }
        }

        /// <summary>The rate that converts the voucher's amounts: the book rate, or its inverse when ExchangeType is false.</summary>
        [Browsable(false)]
        public decimal ExchangeRate
        {
            get
            {
                if (this.ExchangeType)
                {
                    return this.ExchangeRateOfBook;
                }
                return 1m / this.ExchangeRateOfBook;
            }
        }

        /// <summary>The rate written to the voucher.</summary>
        [Browsable(false)]
        public decimal ExchangeRateOfBook
        {
            get { return this.exchangeRateOfBook; }
            set { this.exchangeRateOfBook = value; }
        }

        [Browsable(false)]
        public bool ExchangeType
        {
            get { return this.exchangeType; }
            set { this.exchangeType = value; }
        }

        #endregion

        #region Controls

        /// <summary>
        /// The grid of the detail lines. It is bound to LocalDetailTable by LoadMasterValues; the
        /// line entered is kept in SavedDetailOrder and checked by UpdateQtyWarning.
        /// </summary>
        [Browsable(false)]
        public GridControl DetailGridBrowser
        {
            get { return this.gridDetail; }
            set
            {
                if (this.gridDetail != value)
                {
                    this.gridDetail = value;
                    this.gridDetail.AutoGenerateColumns = false;
                    this.gridDetail.CellEnter += new DataGridViewCellEventHandler(this.DetailGridBrowser_CellEnter);
                }
            }
        }

        /// <summary>The grid of the sub-detail lines, bound to LocalSubDetailTable.</summary>
        [Browsable(false)]
        public GridControl DetailSubBrowser
        {
            get { return this.gridSubDetail; }
            set
            {
                this.gridSubDetail = value;
                if (value != null)
                {
                    this.gridSubDetail.AutoGenerateColumns = false;
                }
            }
        }

        /// <summary>The box the user keys the voucher in from; it gets the focus when the voucher is shown.</summary>
        [Browsable(false)]
        public TextControl InputTypeTextBox { get; set; }

        /// <summary>The extra functions of the voucher, shown in a drop-down of the tool bar; null hides it.</summary>
        [Browsable(false)]
        public ToolStripItem[] ToolStripFunctions
        {
            set
            {
                this.buttonFunctions.DropDownItems.Clear();
                if (value != null)
                {
                    this.buttonFunctions.DropDownItems.AddRange(value);
                }
                this.separator1.Visible = this.buttonFunctions.Visible = (value != null);
            }
        }

        /// <summary>The warning on the detail line entered (debit, stock quantity …).</summary>
        [Browsable(false)]
        public string WarningMessage
        {
            get { return this.lblWarningMessage.Text; }
            set { this.lblWarningMessage.Text = value; }
        }

        #endregion

        #region Showing a voucher

        /// <summary>Opens the lister's current voucher for editing.</summary>
        public void ShowEditor()
        {
            this.CheckNewRow = false;
            this.CheckAccepted = false;
            this.LoadMasterValues();
            this.FocusInputType();
        }

        /// <summary>Opens an empty new voucher, with its own number.</summary>
        public void ShowNewRow()
        {
            this.CheckNewRow = true;
            this.CheckAccepted = false;
            this.InitializeNewInvoice();
            this.LoadMasterValues();
            this.FocusInputType();
        }

        /// <summary>Opens a copy of the lister's voucher; it is saved as a new one, with its own number.</summary>
        public void ShowCopyRow()
        {
            this.CheckNewRow = true;
            this.CheckAccepted = false;
            this.LoadMasterValues();
            this.RefreshInvoiceNumber();
            this.FocusInputType();
        }

        private void FocusInputType()
        {
            if (this.InputTypeTextBox != null)
            {
                this.ActiveControl = this.InputTypeTextBox;
            }
        }

        #endregion

        #region Virtual members

        /// <summary>
        /// Lays the form out for the invoice type. The base shows one box of free fields (Ma_Loai)
        /// for each free field the invoice type uses.
        /// </summary>
        internal virtual void ApplyLayout()
        {
            int li_FreeFields = this.EZInvoiceParameters.FreeFields;
            this.lblPhan_Loai.Visible = li_FreeFields > 0;
            this.txtMa_Loai1.Visible = li_FreeFields > 0;
            this.txtMa_Loai2.Visible = li_FreeFields > 1;
            this.txtMa_Loai3.Visible = li_FreeFields > 2;
        }

        /// <summary>
        /// Called after the derived editor has replaced LocalMasterRow (NewMasterRow) and the detail lines
        /// (NewDetailTable) for a new voucher. The base gives the new voucher the invoice type's default free
        /// values.
        /// </summary>
        internal virtual void InitializeNewInvoice()
        {
            this.SetMasterValue("Ma_Loai1", this.EZInvoiceParameters.FirstFreeCode);
            this.SetMasterValue("Ma_Loai2", this.EZInvoiceParameters.SecondFreeCode);
            this.SetMasterValue("Ma_Loai3", this.EZInvoiceParameters.ThirdFreeCode);
        }

        /// <summary>
        /// Gives a copied voucher its own number. The base marks the copied detail lines as new,
        /// so they are saved with the new voucher.
        /// </summary>
        internal virtual void RefreshInvoiceNumber()
        {
            if (this.LocalDetailDataSet == null)
            {
                return;
            }
            foreach (DataRow lr_Row in this.LocalDetailTable.Rows)
            {
                if (lr_Row.RowState == DataRowState.Unchanged)
                {
                    lr_Row.SetAdded();
                }
            }
        }

        /// <summary>
        /// Puts LocalMasterRow into the common controls and binds the detail (and sub-detail)
        /// lines to their grids.
        /// </summary>
        internal virtual void LoadMasterValues()
        {
            if (this.LocalMasterRow != null)
            {
                this.txtNgay_Ct.Value = this.GetMasterValue("Ngay_Ct");
                this.txtNgay_Ps.Value = this.GetMasterValue("Ngay_Ps");
                this.txtSo_Ct.Value = this.GetMasterValue("So_Ct");
                this.txtMa_Loai1.Value = this.GetMasterValue("Ma_Loai1");
                this.txtMa_Loai2.Value = this.GetMasterValue("Ma_Loai2");
                this.txtMa_Loai3.Value = this.GetMasterValue("Ma_Loai3");
            }
            this.enteredDetailRow = null;
            this.WarningMessage = string.Empty;
            if (this.DetailGridBrowser != null && this.LocalDetailDataSet != null)
            {
                this.DetailGridBrowser.DataSource = new BindingSource(this.LocalDetailDataSet, this.LocalDetailTable.TableName);
                ((BindingSource)this.DetailGridBrowser.DataSource).Sort = this.DetailOrderString;
            }
            if (this.DetailSubBrowser != null && this.LocalSubDetailDataSet != null)
            {
                this.DetailSubBrowser.DataSource = new BindingSource(this.LocalSubDetailDataSet, this.LocalSubDetailTable.TableName);
            }
        }

        /// <summary>
        /// Called when another detail line is entered. The derived editor sets WarningMessage
        /// for that line (EZInvoiceLib.MakeQtyWarningMessage / MakeAmountWarningMessage).
        /// </summary>
        internal virtual void UpdateQtyWarning()
        {
            this.lblWarningMessage.Visible = !string.IsNullOrEmpty(this.WarningMessage);
        }

        /// <summary>
        /// Editors check and save their voucher, then call this: the save is accepted, the
        /// lister's row takes the saved values and the voucher is from now on edited, not new.
        /// </summary>
        protected virtual bool OnSave()
        {
            this.CheckAccepted = true;
            if (this.LocalMasterRow != null && this.LocalMasterRow.Table.Columns.Contains(this.MasterKeyField))
            {
                this.SavedMasterOrder = this.LocalMasterRow[this.MasterKeyField].ToString();
                if (this.LocalFormLister != null && this.LocalFormLister.LocalMasterTable != null)
                {
                    DataRow lr_ListerRow = this.LocalFormLister.MasterDataGridViewRow(this.LocalMasterRow[this.MasterKeyField]);
                    if (lr_ListerRow == null)
                    {
                        this.LocalFormLister.LocalMasterTable.ImportRow(this.LocalMasterRow);
                    }
                    else
                    {
                        lr_ListerRow.ItemArray = this.LocalMasterRow.ItemArray;
                    }
                    this.LocalFormLister.LocalMasterTable.AcceptChanges();
                    this.LocalFormLister.OnViewMaster(this.SavedMasterOrder);
                }
            }
            this.CheckNewRow = false;
            return true;
        }

        #endregion

        #region New rows

        /// <summary>
        /// A new master row of the voucher's table, dated as the current voucher (the derived
        /// editors number it from that date). The fields the invoice type names in
        /// MasterFieldsOverride are carried over from the current voucher as well.
        /// </summary>
        internal DataRow NewMasterRow()
        {
            DataRow lr_New = this.LocalMasterRow.Table.NewRow();
            if (lr_New.Table.Columns.Contains("Ngay_Ct"))
            {
                lr_New["Ngay_Ct"] = this.LocalMasterRow["Ngay_Ct"];
            }
            CopyOverrideFields(this.LocalMasterRow, lr_New, this.EZInvoiceParameters.MasterFieldsOverride);
            return lr_New;
        }

        /// <summary>
        /// A new detail line (not yet added), with the master key of the voucher. The fields the
        /// invoice type names in DetailFieldsOverride are carried over from the line entered last.
        /// </summary>
        internal DataRow NewDetailRow()
        {
            DataRow lr_New = this.LocalDetailTable.NewRow();
            if (this.enteredDetailRow != null && this.enteredDetailRow.RowState != DataRowState.Deleted && this.enteredDetailRow.RowState != DataRowState.Detached)
            {
                CopyOverrideFields(this.enteredDetailRow, lr_New, this.EZInvoiceParameters.DetailFieldsOverride);
            }
            if (this.LocalMasterRow != null && this.LocalDetailTable.Columns.Contains(this.MasterKeyField) && this.LocalMasterRow.Table.Columns.Contains(this.MasterKeyField))
            {
                lr_New[this.MasterKeyField] = this.LocalMasterRow[this.MasterKeyField];
            }
            return lr_New;
        }

        /// <summary>Empties the detail lines of a new voucher and adds its first line.</summary>
        internal void NewDetailTable()
        {
            this.enteredDetailRow = null;
            this.LocalDetailTable.Rows.Clear();
            this.LocalDetailTable.Rows.Add(this.NewDetailRow());
        }

        private static void CopyOverrideFields(DataRow po_From, DataRow po_To, string ps_Fields)
        {
            if (po_From == null || string.IsNullOrEmpty(ps_Fields))
            {
                return;
            }
            string[] la_Fields = ps_Fields.Split(new char[] { '"', ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (DataColumn lo_Column in po_To.Table.Columns)
            {
                if (Array.IndexOf(la_Fields, lo_Column.ColumnName.ToUpper()) >= 0 && po_From.Table.Columns.Contains(lo_Column.ColumnName))
                {
                    po_To[lo_Column] = po_From[lo_Column.ColumnName];
                }
            }
        }

        private object GetMasterValue(string ps_Field)
        {
            return this.LocalMasterRow.Table.Columns.Contains(ps_Field) ? this.LocalMasterRow[ps_Field] : DBNull.Value;
        }

        private void SetMasterValue(string ps_Field, object po_Value)
        {
            if (this.LocalMasterRow != null && this.LocalMasterRow.Table.Columns.Contains(ps_Field) && !string.IsNullOrEmpty(po_Value as string))
            {
                this.LocalMasterRow[ps_Field] = po_Value;
            }
        }

        #endregion

        #region Events

        private void DetailGridBrowser_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.DetailGridBrowser.CurrentRow == null || this.DetailGridBrowser.CurrentRow.DataBoundItem == null)
            {
                return;
            }
            DataRow lr_Row = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            if (lr_Row == this.enteredDetailRow)
            {
                return;
            }
            this.enteredDetailRow = lr_Row;
            this.MasterOrDetail = false;
            this.savedDetailOrder = lr_Row.Table.Columns.Contains(this.DetailKeyField) ? lr_Row[this.DetailKeyField].ToString() : string.Empty;
            this.WarningMessage = string.Empty;
            this.UpdateQtyWarning();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // Ctrl+Enter saves and closes, as the OK button.
                case Keys.Control | Keys.Enter:
                    this.buttonSave_Click(this, EventArgs.Empty);
                    return true;
                // Escape closes without saving.
                case Keys.Escape:
                    this.Close();
                    return true;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (base.ValidateLastControl() && this.OnSave())
            {
                this.Close();
            }
        }

        private void buttonSaveNew_Click(object sender, EventArgs e)
        {
            if (base.ValidateLastControl() && this.OnSave())
            {
                this.ShowNewRow();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
