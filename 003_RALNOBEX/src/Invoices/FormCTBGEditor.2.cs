/*
 * Edits one invoice: a header held in LocalMasterRow and line items held in LocalDetailTable and
 * shown in grdDetail. The third constructor loads both through CTBGData and pushes the header into
 * the controls with LoadMasterValues. ApplyLayout hides or shifts controls and grid columns
 * according to EZInvoiceParameters. Grid events and the currency, rate and header-code handlers
 * recompute line amounts with CalculateRow, then re-total them into the header with
 * controMasterGridKeyDown. OnSave validates the date, customer, status and number, copies every
 * control back into LocalMasterRow, and hands both tables to CTBGData.Save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Members used here but not declared here, such as DetailGridBrowser, LocalMasterRow,
    /// LocalDetailTable, ExchangeRate and the decimal-place settings, are inherited from FormEditor
    /// and are shared by every method below.
    /// </summary>
    public class FormCTBGEditor : FormEditor
    {
        private IContainer components;
        /// <summary>
        /// Linked both ways with txtNoi_Dung_HD2 through TargetTranslatorTextBox; it loads from and
        /// saves to DIA_CHI_KH, and ApplyLayout hides it when BilingualUsed is false.
        /// </summary>
        private TextControl txtNoi_Dung_HD;
        private TextControl txtNoi_Dung_HD2;
        /// <summary>
        /// Read-only display box that txtMa_Hop_Dong fills through TextDisplay; its value is stored
        /// as TEN_BP_NV and copied into detail rows when txtMa_Hop_Dong changes.
        /// </summary>
        private TextControl txtGhi_Chu;
        private TextControl txtGhi_Chu2;
        private LabelControl lblSo_HD;
        private LabelControl lblNgay_HD;
        /// <summary>
        /// Looks up NHAN_VIEN and holds the header EMPLOYEE_ID; it is shown only when
        /// AllowContractControl is 1, and its Validated handler rewrites matching detail rows.
        /// </summary>
        private TextSearch txtMa_Hop_Dong;
        private LabelControl lblSo_Hop_Dong;
        /// <summary>
        /// Looks up BO_PHAN and holds the header DEPARTMENT_ID; it is shown only when
        /// AllowDepartmentControl is 1, and its Validated handler rewrites matching detail rows.
        /// </summary>
        private TextSearch txtMa_Bo_Phan;
        private LabelControl lblMa_Bp;
        private LabelControl lblTen_Bp;
        /// <summary>
        /// Looks up HD_THAU and holds CONTRACT_ID; unlike the two codes above, it has no Validated
        /// handler, so changing it does not touch the detail rows.
        /// </summary>
        private TextSearch txtMa_Tt;
        private LabelControl lblTen_Tt;
        private LabelControl lblMa_Tt;
        private TextControl txtDien_Giai;
        /// <summary>
        /// The currency code; the constructors replace the "AAA" mask with EZInstance.Currencies,
        /// and its Validated event runs controMoneyExchange, which recalculates every line.
        /// </summary>
        private TextOption txtMa_Ngoai_Te;
        /// <summary>
        /// Holds EXCHANGE_RATE_OF_BOOK; when the user edits it, txtTy_Gia_Validated stores it in
        /// ExchangeRateOfBook and recalculates every line.
        /// </summary>
        private TextNumeric txtTy_Gia;
        private TextControl txtTen_Bp;
        private TextControl txtHo_Ten;
        private TextControl txtTen_Gd;
        private TextControl txtHo_Ten2;
        private LabelControl lblTen_Gd;
        private LabelControl lblChuc_Vu;
        private LabelControl lblHo_Ten;
        private LabelControl lblTen_Khach;
        /// <summary>
        /// Customer lookup on DOI_TUONG, limited by FirstFilter; OnSave refuses to save while its
        /// value is DBNull, and its Validated handler fills the four customer text boxes.
        /// </summary>
        private TextSearch txtMa_Khach;
        private LabelControl lblMa_Khach;
        private TextControl txtTen_Khach;
        private TextControl txtDia_Chi;
        /// <summary>
        /// Public field bound to INVOICE_RECEIVED_DATE; ApplyLayout moves it when FreeFields is
        /// zero or less.
        /// </summary>
        public TextDate txtNgay_HL1;
        private LabelControl lblSo_Ngay_HL;
        private LabelControl lblDen_Ngay_HL;
        /// <summary>
        /// Public field bound to INVOICE_EXPIRY_DATE; ApplyLayout moves it together with
        /// txtNgay_HL1.
        /// </summary>
        public TextDate txtNgay_HL2;
        /// <summary>
        /// Becomes DetailGridBrowser in ApplyLayout. Handlers address its columns by position, so
        /// the order in Columns.AddRange matters: 0 ITEM_ID, 2 KNOWLEDGE_SHARING, 3 DEPARTMENT_ID,
        /// 4 EMPLOYEE_ID, 6 QUANTITY, 7 PRICE, 8 FC_AMOUNT, 9 FC_TAX.
        /// </summary>
        private GridDetail grdDetail;
        /// <summary>
        /// Read-only total that controMasterGridKeyDown sets to the summed FC_AMOUNT; OnSave writes
        /// it back into the header FC_AMOUNT.
        /// </summary>
        private TextNumeric txtThanh_Tien;
        private LabelControl lblTong_Cong;
        /// <summary>
        /// Column 0, bound to ITEM_ID; finishing an edit here re-derives the row's
        /// INVENTORY_COMP_ID through UpdateRowFactor.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.SearchColumn Ma_NVT_1;
        private DataGridViewTextBoxColumn Ten_NVT;
        /// <summary>
        /// Column 2, bound to KNOWLEDGE_SHARING; UpdateOptionCellMask rebuilds its choice list each
        /// time the cell is entered, and finishing an edit re-derives the row factor.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.OptionColumn KPCT_SPA;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn Ma_Hd;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn Ma_Bp;
        private DataGridViewTextBoxColumn DVT;
        /// <summary>
        /// Column 6, bound to QUANTITY; finishing an edit runs CalculateRow in mode 1.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.NumericColumn SPA;
        /// <summary>
        /// Column 7, bound to PRICE; finishing an edit runs CalculateRow in mode 2.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Don_Gia;
        /// <summary>
        /// Column 8, a read-only FC_AMOUNT that only CalculateRow writes.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Thanh_Tien;
        /// <summary>
        /// Column 9, bound to FC_TAX; finishing an edit runs CalculateRow in mode 3, which converts
        /// only the tax.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Thue_Nt;
        /// <summary>
        /// Hidden column 10, bound to TAX_RATE; new rows are given "KCT" in code.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.OptionColumn THUE_SUAT;
        /// <summary>
        /// One instance per form, used to load rows, produce invoice numbers with Cong_So_Ct, check
        /// status and duplicates, and save.
        /// </summary>
        private NorvaVel.CTBGDataAccess CTBGData = new NorvaVel.CTBGDataAccess();

        /// <summary>
        /// Builds the form without loading data or setting InvoiceCode; LocalMasterRow stays as the
        /// base class leaves it.
        /// </summary>
        public FormCTBGEditor()
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            this.InitializeColumnHeaders();

            this.ToolStripFunctions = null;

            // Overrides the fixed "AAA" mask set in InitializeComponent with the configured
            // currency list, so it must run after InitializeComponent.
            this.txtMa_Ngoai_Te.InputMask = EZInstance.Currencies;

            // CellEnter and CellEndEdit are wired here through DetailGridBrowser, while
            // CellBottomLeftLeaved and CellRightLeaved are wired on grdDetail inside
            // InitializeComponent.
            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(this.grdDetail_CellEnter);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(this.grdDetail_CellEndEdit);
        }

        /// <summary>
        /// Same setup as the parameterless constructor, plus InvoiceCode taken from the library
        /// object; no rows are loaded here.
        /// </summary>
        public FormCTBGEditor(EZInvoiceLib po_EZInvoiceLib)
            : base(po_EZInvoiceLib)
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            this.InitializeColumnHeaders();

            this.ToolStripFunctions = null;
            this.InvoiceCode = po_EZInvoiceLib.InvoiceCode;

            this.txtMa_Ngoai_Te.InputMask = EZInstance.Currencies;

            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(this.grdDetail_CellEnter);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(this.grdDetail_CellEndEdit);
        }

        /// <summary>
        /// Opens an existing invoice: the base constructor receives the master order, then CTBGData
        /// loads the header row and the detail dataset keyed by SavedMasterOrder.
        /// </summary>
        public FormCTBGEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            this.InitializeColumnHeaders();

            this.ToolStripFunctions = null;
            this.InvoiceCode = ps_InvoiceCode;

            this.txtMa_Ngoai_Te.InputMask = EZInstance.Currencies;

            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(this.grdDetail_CellEnter);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(this.grdDetail_CellEndEdit);

            // Create MasterRow
            this.LocalMasterRow = CTBGData.GetMasterDataRow(this.SavedMasterOrder);

            // Create DetaiTable
            this.LocalDetailDataSet = CTBGData.GetDetailDataSet(this.SavedMasterOrder);

            // Must come after LocalMasterRow is assigned, because every control value is read from
            // that row.
            this.LoadMasterValues();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing is true; base.Dispose always
            // runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows.Forms Designer

        /// <summary>
        /// Creates and places the controls. Besides position and size, it sets the lookup wiring
        /// (TableName, FieldDisplay, TextDisplay), the bilingual pairing and the grid column order,
        /// which the index-based handlers depend on. Each SetChildIndex(…, 0) call brings a control
        /// to the front, so the last one listed ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTBGEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtNoi_Dung_HD = new RALNOBEX.Controls.TextControl();
            this.txtNoi_Dung_HD2 = new RALNOBEX.Controls.TextControl();
            this.txtGhi_Chu = new RALNOBEX.Controls.TextControl();
            this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
            this.lblSo_HD = new RALNOBEX.Controls.LabelControl();
            this.lblNgay_HD = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Hop_Dong = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Bo_Phan = new RALNOBEX.Controls.TextSearch();
            this.lblTen_Bp = new RALNOBEX.Controls.LabelControl();
            this.lblSo_Hop_Dong = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Tt = new RALNOBEX.Controls.TextSearch();
            this.txtGhi_Chu2 = new RALNOBEX.Controls.TextControl();
            this.lblTen_Gd = new RALNOBEX.Controls.LabelControl();
            this.txtHo_Ten2 = new RALNOBEX.Controls.TextControl();
            this.txtMa_Ngoai_Te = new RALNOBEX.Controls.TextOption();
            this.txtTy_Gia = new RALNOBEX.Controls.TextNumeric();
            this.txtTen_Khach = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.txtTen_Gd = new RALNOBEX.Controls.TextControl();
            this.lblTen_Tt = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Khach = new RALNOBEX.Controls.TextSearch();
            this.lblTen_Khach = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Tt = new RALNOBEX.Controls.LabelControl();
            this.lblChuc_Vu = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Khach = new RALNOBEX.Controls.LabelControl();
            this.lblHo_Ten = new RALNOBEX.Controls.LabelControl();
            this.txtDia_Chi = new RALNOBEX.Controls.TextControl();
            this.txtHo_Ten = new RALNOBEX.Controls.TextControl();
            this.txtNgay_HL1 = new RALNOBEX.Controls.TextDate();
            this.lblSo_Ngay_HL = new RALNOBEX.Controls.LabelControl();
            this.lblDen_Ngay_HL = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_HL2 = new RALNOBEX.Controls.TextDate();
            this.grdDetail = new RALNOBEX.Controls.GridDetail();
            this.Ma_NVT_1 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ten_NVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KPCT_SPA = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.Ma_Hd = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ma_Bp = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.DVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SPA = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Don_Gia = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Thanh_Tien = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Thue_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.THUE_SUAT = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.txtThanh_Tien = new RALNOBEX.Controls.TextNumeric();
            this.lblTong_Cong = new RALNOBEX.Controls.LabelControl();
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
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 2;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 1;
            // 
            // txtNoi_Dung_HD
            // 
            this.txtNoi_Dung_HD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoi_Dung_HD.ButtonTranslatorIsShowed = true;
            this.txtNoi_Dung_HD.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtNoi_Dung_HD.Location = new System.Drawing.Point(594, 298);
            this.txtNoi_Dung_HD.MaxLength = 254;
            this.txtNoi_Dung_HD.Name = "txtNoi_Dung_HD";
            this.txtNoi_Dung_HD.OldValue = null;
            this.txtNoi_Dung_HD.Size = new System.Drawing.Size(400, 20);
            this.txtNoi_Dung_HD.TabIndex = 14;
            this.txtNoi_Dung_HD.TargetTranslatorTextBox = this.txtNoi_Dung_HD2;
            this.txtNoi_Dung_HD.TranslatorReversed = true;
            this.txtNoi_Dung_HD.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtNoi_Dung_HD.Value = ((object)(resources.GetObject("txtNoi_Dung_HD.Value")));
            // 
            // txtNoi_Dung_HD2
            // 
            this.txtNoi_Dung_HD2.ButtonTranslatorIsShowed = true;
            this.txtNoi_Dung_HD2.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtNoi_Dung_HD2.Location = new System.Drawing.Point(98, 298);
            this.txtNoi_Dung_HD2.MaxLength = 254;
            this.txtNoi_Dung_HD2.Name = "txtNoi_Dung_HD2";
            this.txtNoi_Dung_HD2.OldValue = null;
            this.txtNoi_Dung_HD2.Size = new System.Drawing.Size(400, 20);
            this.txtNoi_Dung_HD2.TabIndex = 13;
            this.txtNoi_Dung_HD2.TargetTranslatorTextBox = this.txtNoi_Dung_HD;
            this.txtNoi_Dung_HD2.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtNoi_Dung_HD2.Value = ((object)(resources.GetObject("txtNoi_Dung_HD2.Value")));
            // 
            // txtGhi_Chu
            // 
            this.txtGhi_Chu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGhi_Chu.BackColor = System.Drawing.SystemColors.Control;
            this.txtGhi_Chu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGhi_Chu.Enabled = false;
            this.txtGhi_Chu.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtGhi_Chu.ForeColor = System.Drawing.Color.Blue;
            this.txtGhi_Chu.Location = new System.Drawing.Point(222, 173);
            this.txtGhi_Chu.Name = "txtGhi_Chu";
            this.txtGhi_Chu.OldValue = null;
            this.txtGhi_Chu.Size = new System.Drawing.Size(771, 13);
            this.txtGhi_Chu.TabIndex = 86;
            this.txtGhi_Chu.TargetTranslatorTextBox = null;
            this.txtGhi_Chu.Value = ((object)(resources.GetObject("txtGhi_Chu.Value")));
            // 
            // txtTen_Bp
            // 
            this.txtTen_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Bp.Enabled = false;
            this.txtTen_Bp.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bp.Location = new System.Drawing.Point(223, 141);
            this.txtTen_Bp.Name = "txtTen_Bp";
            this.txtTen_Bp.OldValue = null;
            this.txtTen_Bp.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Bp.TabIndex = 87;
            this.txtTen_Bp.TargetTranslatorTextBox = null;
            this.txtTen_Bp.Value = ((object)(resources.GetObject("txtTen_Bp.Value")));
            // 
            // lblSo_HD
            // 
            this.lblSo_HD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSo_HD.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.lblSo_HD.Location = new System.Drawing.Point(508, 294);
            this.lblSo_HD.Name = "lblSo_HD";
            this.lblSo_HD.Size = new System.Drawing.Size(80, 28);
            this.lblSo_HD.TabIndex = 80;
            this.lblSo_HD.Text = "Noäi dung";
            this.lblSo_HD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_HD.TextStringID = 286;
            // 
            // lblNgay_HD
            // 
            this.lblNgay_HD.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.lblNgay_HD.Location = new System.Drawing.Point(12, 294);
            this.lblNgay_HD.Name = "lblNgay_HD";
            this.lblNgay_HD.Size = new System.Drawing.Size(80, 28);
            this.lblNgay_HD.TabIndex = 81;
            this.lblNgay_HD.Text = "Dieãn giaûi";
            this.lblNgay_HD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_HD.TextStringID = 285;
            // 
            // txtMa_Hop_Dong
            // 
            this.txtMa_Hop_Dong.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hop_Dong.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hop_Dong.EmptyIsValid = true;
            this.txtMa_Hop_Dong.FieldDisplay = "TEN_BP_NV";
            this.txtMa_Hop_Dong.FieldName = "";
            this.txtMa_Hop_Dong.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtMa_Hop_Dong.FoundIsValid = true;
            this.txtMa_Hop_Dong.Location = new System.Drawing.Point(98, 170);
            this.txtMa_Hop_Dong.MaxLength = 32;
            this.txtMa_Hop_Dong.Name = "txtMa_Hop_Dong";
            this.txtMa_Hop_Dong.OldValue = null;
            this.txtMa_Hop_Dong.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Hop_Dong.TabIndex = 7;
            this.txtMa_Hop_Dong.TableName = "NHAN_VIEN";
            this.txtMa_Hop_Dong.TargetTranslatorTextBox = null;
            this.txtMa_Hop_Dong.TextDisplay = this.txtGhi_Chu;
            this.txtMa_Hop_Dong.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hop_Dong.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hop_Dong.Value = ((object)(resources.GetObject("txtMa_Hop_Dong.Value")));
            this.txtMa_Hop_Dong.Validated += new System.EventHandler(this.txtMa_Hop_Dong_Validated);
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 166);
            this.lblMa_Bp.Name = "lblMa_Bp";
            this.lblMa_Bp.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Bp.TabIndex = 82;
            this.lblMa_Bp.Text = "Hôïp ñoàng";
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 324;
            // 
            // txtMa_Bo_Phan
            // 
            this.txtMa_Bo_Phan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bo_Phan.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bo_Phan.EmptyIsValid = true;
            this.txtMa_Bo_Phan.FieldDisplay = "TEN_BP";
            this.txtMa_Bo_Phan.FieldName = "";
            this.txtMa_Bo_Phan.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtMa_Bo_Phan.FoundIsValid = true;
            this.txtMa_Bo_Phan.Location = new System.Drawing.Point(99, 138);
            this.txtMa_Bo_Phan.MaxLength = 32;
            this.txtMa_Bo_Phan.Name = "txtMa_Bo_Phan";
            this.txtMa_Bo_Phan.OldValue = null;
            this.txtMa_Bo_Phan.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Bo_Phan.TabIndex = 6;
            this.txtMa_Bo_Phan.TableName = "BO_PHAN";
            this.txtMa_Bo_Phan.TargetTranslatorTextBox = null;
            this.txtMa_Bo_Phan.TextDisplay = this.txtTen_Bp;
            this.txtMa_Bo_Phan.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bo_Phan.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bo_Phan.Value = ((object)(resources.GetObject("txtMa_Bo_Phan.Value")));
            this.txtMa_Bo_Phan.Validated += new System.EventHandler(this.txtMa_Bo_Phan_Validated);
            // 
            // lblTen_Bp
            // 
            this.lblTen_Bp.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.lblTen_Bp.Location = new System.Drawing.Point(12, 134);
            this.lblTen_Bp.Name = "lblTen_Bp";
            this.lblTen_Bp.Size = new System.Drawing.Size(80, 28);
            this.lblTen_Bp.TabIndex = 83;
            this.lblTen_Bp.Text = "Boä phaän";
            this.lblTen_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Bp.TextStringID = 323;
            // 
            // lblSo_Hop_Dong
            // 
            this.lblSo_Hop_Dong.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.lblSo_Hop_Dong.Location = new System.Drawing.Point(12, 102);
            this.lblSo_Hop_Dong.Name = "lblSo_Hop_Dong";
            this.lblSo_Hop_Dong.Size = new System.Drawing.Size(80, 28);
            this.lblSo_Hop_Dong.TabIndex = 84;
            this.lblSo_Hop_Dong.Text = "Vuï vieäc";
            this.lblSo_Hop_Dong.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Hop_Dong.TextStringID = 322;
            // 
            // txtMa_Tt
            // 
            this.txtMa_Tt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Tt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Tt.EmptyIsValid = true;
            this.txtMa_Tt.FieldDisplay = "TEN_VV";
            this.txtMa_Tt.FieldName = "";
            this.txtMa_Tt.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtMa_Tt.FoundIsValid = true;
            this.txtMa_Tt.Location = new System.Drawing.Point(98, 106);
            this.txtMa_Tt.MaxLength = 32;
            this.txtMa_Tt.Name = "txtMa_Tt";
            this.txtMa_Tt.OldValue = null;
            this.txtMa_Tt.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Tt.TabIndex = 5;
            this.txtMa_Tt.TableName = "HD_THAU";
            this.txtMa_Tt.TargetTranslatorTextBox = null;
            this.txtMa_Tt.TextDisplay = this.txtGhi_Chu2;
            this.txtMa_Tt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Tt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Tt.Value = ((object)(resources.GetObject("txtMa_Tt.Value")));
            // 
            // txtGhi_Chu2
            // 
            this.txtGhi_Chu2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGhi_Chu2.BackColor = System.Drawing.SystemColors.Control;
            this.txtGhi_Chu2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGhi_Chu2.Enabled = false;
            this.txtGhi_Chu2.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtGhi_Chu2.ForeColor = System.Drawing.Color.Blue;
            this.txtGhi_Chu2.Location = new System.Drawing.Point(222, 109);
            this.txtGhi_Chu2.Name = "txtGhi_Chu2";
            this.txtGhi_Chu2.OldValue = null;
            this.txtGhi_Chu2.Size = new System.Drawing.Size(771, 13);
            this.txtGhi_Chu2.TabIndex = 85;
            this.txtGhi_Chu2.TargetTranslatorTextBox = null;
            this.txtGhi_Chu2.Value = ((object)(resources.GetObject("txtGhi_Chu2.Value")));
            // 
            // lblTen_Gd
            // 
            this.lblTen_Gd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTen_Gd.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.lblTen_Gd.Location = new System.Drawing.Point(12, 569);
            this.lblTen_Gd.Name = "lblTen_Gd";
            this.lblTen_Gd.Size = new System.Drawing.Size(80, 28);
            this.lblTen_Gd.TabIndex = 81;
            this.lblTen_Gd.Text = "Dieãn giaûi";
            this.lblTen_Gd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Gd.TextStringID = 330;
            // 
            // txtHo_Ten2
            // 
            this.txtHo_Ten2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHo_Ten2.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtHo_Ten2.Location = new System.Drawing.Point(99, 573);
            this.txtHo_Ten2.MaxLength = 254;
            this.txtHo_Ten2.Name = "txtHo_Ten2";
            this.txtHo_Ten2.OldValue = null;
            this.txtHo_Ten2.Size = new System.Drawing.Size(895, 20);
            this.txtHo_Ten2.TabIndex = 16;
            this.txtHo_Ten2.TargetTranslatorTextBox = null;
            this.txtHo_Ten2.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtHo_Ten2.Value = ((object)(resources.GetObject("txtHo_Ten2.Value")));
            // 
            // txtMa_Ngoai_Te
            // 
            this.txtMa_Ngoai_Te.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Ngoai_Te.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Ngoai_Te.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtMa_Ngoai_Te.InputMask = "AAA";
            this.txtMa_Ngoai_Te.Location = new System.Drawing.Point(909, 74);
            this.txtMa_Ngoai_Te.Name = "txtMa_Ngoai_Te";
            this.txtMa_Ngoai_Te.OldValue = null;
            this.txtMa_Ngoai_Te.Size = new System.Drawing.Size(28, 20);
            this.txtMa_Ngoai_Te.TabIndex = 3;
            this.txtMa_Ngoai_Te.TargetTranslatorTextBox = null;
            this.txtMa_Ngoai_Te.Text = "VND";
            this.txtMa_Ngoai_Te.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMa_Ngoai_Te.Value = "VND";
            this.txtMa_Ngoai_Te.Validated += new System.EventHandler(this.controMoneyExchange);
            // 
            // txtTy_Gia
            // 
            this.txtTy_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTy_Gia.BackColor = System.Drawing.Color.White;
            this.txtTy_Gia.DisabledBackColor = System.Drawing.Color.Empty;
            this.txtTy_Gia.Font = new System.Drawing.Font("VNI-Times", 8.25F);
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
            this.txtTy_Gia.TabIndex = 4;
            this.txtTy_Gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTy_Gia.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.txtTy_Gia.Value = ((object)(resources.GetObject("txtTy_Gia.Value")));
            this.txtTy_Gia.Validated += new System.EventHandler(this.txtTy_Gia_Validated);
            // 
            // txtTen_Khach
            // 
            this.txtTen_Khach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Khach.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtTen_Khach.Location = new System.Drawing.Point(594, 234);
            this.txtTen_Khach.MaxLength = 128;
            this.txtTen_Khach.Name = "txtTen_Khach";
            this.txtTen_Khach.OldValue = null;
            this.txtTen_Khach.Size = new System.Drawing.Size(400, 20);
            this.txtTen_Khach.TabIndex = 10;
            this.txtTen_Khach.TargetTranslatorTextBox = null;
            this.txtTen_Khach.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Khach.Value = ((object)(resources.GetObject("txtTen_Khach.Value")));
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(99, 234);
            this.txtDien_Giai.MaxLength = 128;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai.TabIndex = 9;
            this.txtDien_Giai.TargetTranslatorTextBox = null;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giai.Value = ((object)(resources.GetObject("txtDien_Giai.Value")));
            // 
            // txtTen_Gd
            // 
            this.txtTen_Gd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Gd.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Gd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Gd.Enabled = false;
            this.txtTen_Gd.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtTen_Gd.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Gd.Location = new System.Drawing.Point(223, 205);
            this.txtTen_Gd.Name = "txtTen_Gd";
            this.txtTen_Gd.OldValue = null;
            this.txtTen_Gd.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Gd.TabIndex = 97;
            this.txtTen_Gd.TargetTranslatorTextBox = null;
            this.txtTen_Gd.Value = ((object)(resources.GetObject("txtTen_Gd.Value")));
            // 
            // lblTen_Tt
            // 
            this.lblTen_Tt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTen_Tt.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.lblTen_Tt.Location = new System.Drawing.Point(843, 70);
            this.lblTen_Tt.Name = "lblTen_Tt";
            this.lblTen_Tt.Size = new System.Drawing.Size(60, 28);
            this.lblTen_Tt.TabIndex = 93;
            this.lblTen_Tt.Text = "Maõ ngoaøi teä";
            this.lblTen_Tt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMa_Khach
            // 
            this.txtMa_Khach.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Khach.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Khach.EmptyIsValid = true;
            this.txtMa_Khach.FieldDisplay = "TEN_DT";
            this.txtMa_Khach.FieldName = "";
            this.txtMa_Khach.FirstFilter = "NHOM_DT LIKE \'%;KH;%\'";
            this.txtMa_Khach.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtMa_Khach.Location = new System.Drawing.Point(99, 202);
            this.txtMa_Khach.MaxLength = 32;
            this.txtMa_Khach.Name = "txtMa_Khach";
            this.txtMa_Khach.OldValue = null;
            this.txtMa_Khach.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Khach.TabIndex = 8;
            this.txtMa_Khach.TableName = "DOI_TUONG";
            this.txtMa_Khach.TargetTranslatorTextBox = null;
            this.txtMa_Khach.TextDisplay = this.txtTen_Gd;
            this.txtMa_Khach.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Khach.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Khach.Value = ((object)(resources.GetObject("txtMa_Khach.Value")));
            this.txtMa_Khach.Validated += new System.EventHandler(this.txtMa_Khach_Validated);
            // 
            // lblTen_Khach
            // 
            this.lblTen_Khach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTen_Khach.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.lblTen_Khach.Location = new System.Drawing.Point(508, 230);
            this.lblTen_Khach.Name = "lblTen_Khach";
            this.lblTen_Khach.Size = new System.Drawing.Size(80, 28);
            this.lblTen_Khach.TabIndex = 95;
            this.lblTen_Khach.Text = "Ngöôøi mua";
            this.lblTen_Khach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTen_Khach.TextStringID = 327;
            // 
            // lblMa_Tt
            // 
            this.lblMa_Tt.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.lblMa_Tt.Location = new System.Drawing.Point(12, 230);
            this.lblMa_Tt.Name = "lblMa_Tt";
            this.lblMa_Tt.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Tt.TabIndex = 96;
            this.lblMa_Tt.Text = "Ñoái taùc";
            this.lblMa_Tt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Tt.TextStringID = 326;
            // 
            // lblChuc_Vu
            // 
            this.lblChuc_Vu.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.lblChuc_Vu.Location = new System.Drawing.Point(12, 198);
            this.lblChuc_Vu.Name = "lblChuc_Vu";
            this.lblChuc_Vu.Size = new System.Drawing.Size(80, 28);
            this.lblChuc_Vu.TabIndex = 94;
            this.lblChuc_Vu.Text = "Ngöôøi daïi dieän";
            this.lblChuc_Vu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChuc_Vu.TextStringID = 325;
            // 
            // lblMa_Khach
            // 
            this.lblMa_Khach.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.lblMa_Khach.Location = new System.Drawing.Point(12, 262);
            this.lblMa_Khach.Name = "lblMa_Khach";
            this.lblMa_Khach.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Khach.TabIndex = 96;
            this.lblMa_Khach.Text = "Ñoái taùc";
            this.lblMa_Khach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Khach.TextStringID = 328;
            // 
            // lblHo_Ten
            // 
            this.lblHo_Ten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHo_Ten.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.lblHo_Ten.Location = new System.Drawing.Point(508, 262);
            this.lblHo_Ten.Name = "lblHo_Ten";
            this.lblHo_Ten.Size = new System.Drawing.Size(80, 28);
            this.lblHo_Ten.TabIndex = 95;
            this.lblHo_Ten.Text = "MST";
            this.lblHo_Ten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHo_Ten.TextStringID = 329;
            // 
            // txtDia_Chi
            // 
            this.txtDia_Chi.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtDia_Chi.Location = new System.Drawing.Point(99, 266);
            this.txtDia_Chi.MaxLength = 128;
            this.txtDia_Chi.Name = "txtDia_Chi";
            this.txtDia_Chi.OldValue = null;
            this.txtDia_Chi.Size = new System.Drawing.Size(400, 20);
            this.txtDia_Chi.TabIndex = 11;
            this.txtDia_Chi.TargetTranslatorTextBox = null;
            this.txtDia_Chi.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDia_Chi.Value = ((object)(resources.GetObject("txtDia_Chi.Value")));
            // 
            // txtHo_Ten
            // 
            this.txtHo_Ten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHo_Ten.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtHo_Ten.Location = new System.Drawing.Point(594, 266);
            this.txtHo_Ten.MaxLength = 128;
            this.txtHo_Ten.Name = "txtHo_Ten";
            this.txtHo_Ten.OldValue = null;
            this.txtHo_Ten.Size = new System.Drawing.Size(400, 20);
            this.txtHo_Ten.TabIndex = 12;
            this.txtHo_Ten.TargetTranslatorTextBox = null;
            this.txtHo_Ten.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtHo_Ten.Value = ((object)(resources.GetObject("txtHo_Ten.Value")));
            // 
            // txtNgay_HL1
            // 
            this.txtNgay_HL1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNgay_HL1.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtNgay_HL1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_HL1.Location = new System.Drawing.Point(98, 605);
            this.txtNgay_HL1.Mask = "##/##/####";
            this.txtNgay_HL1.Name = "txtNgay_HL1";
            this.txtNgay_HL1.OldValue = null;
            this.txtNgay_HL1.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_HL1.TabIndex = 17;
            this.txtNgay_HL1.Value = ((object)(resources.GetObject("txtNgay_HL1.Value")));
            // 
            // lblSo_Ngay_HL
            // 
            this.lblSo_Ngay_HL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSo_Ngay_HL.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.lblSo_Ngay_HL.Location = new System.Drawing.Point(12, 601);
            this.lblSo_Ngay_HL.Name = "lblSo_Ngay_HL";
            this.lblSo_Ngay_HL.Size = new System.Drawing.Size(80, 28);
            this.lblSo_Ngay_HL.TabIndex = 99;
            this.lblSo_Ngay_HL.Text = "Nhaän hoaù ñôn";
            this.lblSo_Ngay_HL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Ngay_HL.TextStringID = 331;
            // 
            // lblDen_Ngay_HL
            // 
            this.lblDen_Ngay_HL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDen_Ngay_HL.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.lblDen_Ngay_HL.Location = new System.Drawing.Point(187, 601);
            this.lblDen_Ngay_HL.Name = "lblDen_Ngay_HL";
            this.lblDen_Ngay_HL.Size = new System.Drawing.Size(85, 28);
            this.lblDen_Ngay_HL.TabIndex = 99;
            this.lblDen_Ngay_HL.Text = "Ñeán ngaøy";
            this.lblDen_Ngay_HL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDen_Ngay_HL.TextStringID = 272;
            // 
            // txtNgay_HL2
            // 
            this.txtNgay_HL2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNgay_HL2.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtNgay_HL2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_HL2.Location = new System.Drawing.Point(278, 605);
            this.txtNgay_HL2.Mask = "##/##/####";
            this.txtNgay_HL2.Name = "txtNgay_HL2";
            this.txtNgay_HL2.OldValue = null;
            this.txtNgay_HL2.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_HL2.TabIndex = 18;
            this.txtNgay_HL2.Value = ((object)(resources.GetObject("txtNgay_HL2.Value")));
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
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ma_NVT_1,
            this.Ten_NVT,
            this.KPCT_SPA,
            this.Ma_Hd,
            this.Ma_Bp,
            this.DVT,
            this.SPA,
            this.Don_Gia,
            this.Thanh_Tien,
            this.Thue_Nt,
            this.THUE_SUAT});
            this.grdDetail.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 325);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Size = new System.Drawing.Size(1006, 241);
            this.grdDetail.TabIndex = 15;
            this.grdDetail.CellBottomLeftLeaved += new System.EventHandler(this.grdDetail_CellBottomLeftLeaved);
            this.grdDetail.CellRightLeaved += new System.EventHandler(this.grdDetail_CellRightLeaved);
            // 
            // Ma_NVT_1
            // 
            this.Ma_NVT_1.DataPropertyName = "ITEM_ID";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_NVT_1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Ma_NVT_1.DestinationFields = "MA_VU_VIEC";
            this.Ma_NVT_1.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_NVT_1.EmptyIsValid = true;
            this.Ma_NVT_1.FirstFilter = "NHOM_DT LIKE \'%;KH;%\'";
            this.Ma_NVT_1.HeaderText = "Chöông trình(F6)";
            this.Ma_NVT_1.Name = "Ma_NVT_1";
            this.Ma_NVT_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_NVT_1.SourceFields = "MA_VU_VIEC";
            this.Ma_NVT_1.TableName = "DOI_TUONG";
            this.Ma_NVT_1.Width = 71;
            // 
            // Ten_NVT
            // 
            this.Ten_NVT.DataPropertyName = "ITEM_NAME";
            this.Ten_NVT.HeaderText = "Teân coâng vieäc";
            this.Ten_NVT.Name = "Ten_NVT";
            this.Ten_NVT.ReadOnly = true;
            this.Ten_NVT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ten_NVT.Width = 186;
            // 
            // KPCT_SPA
            // 
            this.KPCT_SPA.DataPropertyName = "KNOWLEDGE_SHARING";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.KPCT_SPA.DefaultCellStyle = dataGridViewCellStyle2;
            this.KPCT_SPA.DisabledForeColor = System.Drawing.Color.Blue;
            this.KPCT_SPA.HeaderText = "Chæ cuï(F5)";
            this.KPCT_SPA.Name = "KPCT_SPA";
            this.KPCT_SPA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.KPCT_SPA.UserTextLength = EZInstance.TextControlLength.None;
            this.KPCT_SPA.Width = 38;
            // 
            // Ma_Hd
            // 
            this.Ma_Hd.DataPropertyName = "DEPARTMENT_ID";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Hd.DefaultCellStyle = dataGridViewCellStyle3;
            this.Ma_Hd.DestinationFields = "TEN_BP";
            this.Ma_Hd.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Hd.EmptyIsValid = true;
            this.Ma_Hd.HeaderText = "Boä phaän";
            this.Ma_Hd.Name = "Ma_Hd";
            this.Ma_Hd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Hd.SourceFields = "TEN_BP";
            this.Ma_Hd.TableName = "BO_PHAN";
            this.Ma_Hd.Width = 71;
            // 
            // Ma_Bp
            // 
            this.Ma_Bp.DataPropertyName = "EMPLOYEE_ID";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Bp.DefaultCellStyle = dataGridViewCellStyle4;
            this.Ma_Bp.DestinationFields = "TEN_BP_NV";
            this.Ma_Bp.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Bp.EmptyIsValid = true;
            this.Ma_Bp.HeaderText = "Hôïp ñoàng";
            this.Ma_Bp.Name = "Ma_Bp";
            this.Ma_Bp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Bp.SourceFields = "TEN_BP_NV";
            this.Ma_Bp.TableName = "NHAN_VIEN";
            this.Ma_Bp.Width = 71;
            // 
            // DVT
            // 
            this.DVT.DataPropertyName = "DESCRIPTION";
            this.DVT.HeaderText = "Dieãn giaûi";
            this.DVT.Name = "DVT";
            this.DVT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DVT.Width = 171;
            // 
            // SPA
            // 
            this.SPA.DataPropertyName = "QUANTITY";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SPA.DefaultCellStyle = dataGridViewCellStyle5;
            this.SPA.HeaderText = "Soá löôïng";
            this.SPA.Name = "SPA";
            this.SPA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SPA.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.SPA.Width = 75;
            this.SPA.ZeroIsValid = true;
            // 
            // Don_Gia
            // 
            this.Don_Gia.DataPropertyName = "PRICE";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Don_Gia.DefaultCellStyle = dataGridViewCellStyle6;
            this.Don_Gia.HeaderText = "Ñôn giaù";
            this.Don_Gia.Name = "Don_Gia";
            this.Don_Gia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Don_Gia.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.Don_Gia.Width = 84;
            this.Don_Gia.ZeroIsValid = true;
            // 
            // Thanh_Tien
            // 
            this.Thanh_Tien.DataPropertyName = "FC_AMOUNT";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Thanh_Tien.DefaultCellStyle = dataGridViewCellStyle7;
            this.Thanh_Tien.HeaderText = "Thaønh tieàn";
            this.Thanh_Tien.Name = "Thanh_Tien";
            this.Thanh_Tien.ReadOnly = true;
            this.Thanh_Tien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Thanh_Tien.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.Thanh_Tien.Width = 98;
            this.Thanh_Tien.ZeroIsValid = true;
            // 
            // Thue_Nt
            // 
            this.Thue_Nt.DataPropertyName = "FC_TAX";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Thue_Nt.DefaultCellStyle = dataGridViewCellStyle8;
            this.Thue_Nt.HeaderText = "Thaønh tieàn QÑ";
            this.Thue_Nt.Name = "Thue_Nt";
            this.Thue_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Thue_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.Thue_Nt.Width = 98;
            this.Thue_Nt.ZeroIsValid = true;
            // 
            // THUE_SUAT
            // 
            this.THUE_SUAT.DataPropertyName = "TAX_RATE";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.THUE_SUAT.DefaultCellStyle = dataGridViewCellStyle9;
            this.THUE_SUAT.DisabledForeColor = System.Drawing.Color.Blue;
            this.THUE_SUAT.HeaderText = "Thueá suaát(F9)";
            this.THUE_SUAT.InputMask = "A(KCT;KCT;0%;0%;5%;5%;10%;10%)";
            this.THUE_SUAT.Name = "THUE_SUAT";
            this.THUE_SUAT.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.THUE_SUAT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.THUE_SUAT.UserTextLength = EZInstance.TextControlLength.None;
            this.THUE_SUAT.Visible = false;
            this.THUE_SUAT.Width = 20;
            // 
            // txtThanh_Tien
            // 
            this.txtThanh_Tien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtThanh_Tien.BackColor = System.Drawing.Color.White;
            this.txtThanh_Tien.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.txtThanh_Tien.ForeColor = System.Drawing.Color.Black;
            this.txtThanh_Tien.Location = new System.Drawing.Point(885, 605);
            this.txtThanh_Tien.Name = "txtThanh_Tien";
            this.txtThanh_Tien.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtThanh_Tien.OldValue = null;
            this.txtThanh_Tien.ReadOnly = true;
            this.txtThanh_Tien.Size = new System.Drawing.Size(108, 20);
            this.txtThanh_Tien.TabIndex = 102;
            this.txtThanh_Tien.TabStop = false;
            this.txtThanh_Tien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtThanh_Tien.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtThanh_Tien.Value = ((object)(resources.GetObject("txtThanh_Tien.Value")));
            // 
            // lblTong_Cong
            // 
            this.lblTong_Cong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTong_Cong.Font = new System.Drawing.Font("VNI-Times", 8.25F);
            this.lblTong_Cong.Location = new System.Drawing.Point(800, 602);
            this.lblTong_Cong.Name = "lblTong_Cong";
            this.lblTong_Cong.Size = new System.Drawing.Size(80, 28);
            this.lblTong_Cong.TabIndex = 101;
            this.lblTong_Cong.Text = "Toång coäng";
            this.lblTong_Cong.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTong_Cong.TextStringID = 291;
            // 
            // FormCTBGEditor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.txtThanh_Tien);
            this.Controls.Add(this.lblTong_Cong);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.txtNgay_HL2);
            this.Controls.Add(this.lblDen_Ngay_HL);
            this.Controls.Add(this.txtNgay_HL1);
            this.Controls.Add(this.lblSo_Ngay_HL);
            this.Controls.Add(this.txtMa_Ngoai_Te);
            this.Controls.Add(this.txtTy_Gia);
            this.Controls.Add(this.txtHo_Ten);
            this.Controls.Add(this.txtDia_Chi);
            this.Controls.Add(this.txtTen_Khach);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtTen_Gd);
            this.Controls.Add(this.lblTen_Tt);
            this.Controls.Add(this.lblHo_Ten);
            this.Controls.Add(this.txtMa_Khach);
            this.Controls.Add(this.lblMa_Khach);
            this.Controls.Add(this.lblTen_Khach);
            this.Controls.Add(this.lblMa_Tt);
            this.Controls.Add(this.lblChuc_Vu);
            this.Controls.Add(this.txtNoi_Dung_HD);
            this.Controls.Add(this.txtHo_Ten2);
            this.Controls.Add(this.txtNoi_Dung_HD2);
            this.Controls.Add(this.txtGhi_Chu2);
            this.Controls.Add(this.txtGhi_Chu);
            this.Controls.Add(this.txtTen_Bp);
            this.Controls.Add(this.lblSo_HD);
            this.Controls.Add(this.txtMa_Tt);
            this.Controls.Add(this.lblTen_Gd);
            this.Controls.Add(this.lblSo_Hop_Dong);
            this.Controls.Add(this.lblNgay_HD);
            this.Controls.Add(this.txtMa_Hop_Dong);
            this.Controls.Add(this.lblMa_Bp);
            this.Controls.Add(this.txtMa_Bo_Phan);
            this.Controls.Add(this.lblTen_Bp);
            this.Name = "FormCTBGEditor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblTen_Bp, 0);
            this.Controls.SetChildIndex(this.txtMa_Bo_Phan, 0);
            this.Controls.SetChildIndex(this.lblMa_Bp, 0);
            this.Controls.SetChildIndex(this.txtMa_Hop_Dong, 0);
            this.Controls.SetChildIndex(this.lblNgay_HD, 0);
            this.Controls.SetChildIndex(this.lblSo_Hop_Dong, 0);
            this.Controls.SetChildIndex(this.lblTen_Gd, 0);
            this.Controls.SetChildIndex(this.txtMa_Tt, 0);
            this.Controls.SetChildIndex(this.lblSo_HD, 0);
            this.Controls.SetChildIndex(this.txtTen_Bp, 0);
            this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
            this.Controls.SetChildIndex(this.txtGhi_Chu2, 0);
            this.Controls.SetChildIndex(this.txtNoi_Dung_HD2, 0);
            this.Controls.SetChildIndex(this.txtHo_Ten2, 0);
            this.Controls.SetChildIndex(this.txtNoi_Dung_HD, 0);
            this.Controls.SetChildIndex(this.lblChuc_Vu, 0);
            this.Controls.SetChildIndex(this.lblMa_Tt, 0);
            this.Controls.SetChildIndex(this.lblTen_Khach, 0);
            this.Controls.SetChildIndex(this.lblMa_Khach, 0);
            this.Controls.SetChildIndex(this.txtMa_Khach, 0);
            this.Controls.SetChildIndex(this.lblHo_Ten, 0);
            this.Controls.SetChildIndex(this.lblTen_Tt, 0);
            this.Controls.SetChildIndex(this.txtTen_Gd, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtTen_Khach, 0);
            this.Controls.SetChildIndex(this.txtDia_Chi, 0);
            this.Controls.SetChildIndex(this.txtHo_Ten, 0);
            this.Controls.SetChildIndex(this.txtTy_Gia, 0);
            this.Controls.SetChildIndex(this.txtMa_Ngoai_Te, 0);
            this.Controls.SetChildIndex(this.lblSo_Ngay_HL, 0);
            this.Controls.SetChildIndex(this.txtNgay_HL1, 0);
            this.Controls.SetChildIndex(this.lblDen_Ngay_HL, 0);
            this.Controls.SetChildIndex(this.txtNgay_HL2, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            this.Controls.SetChildIndex(this.lblTong_Cong, 0);
            this.Controls.SetChildIndex(this.txtThanh_Tien, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Replaces the header texts set in InitializeComponent with strings from
        /// EZInstance.GetTextString; the first three columns share string 340 plus "(F6)" as a
        /// prefix. THUE_SUAT keeps its original header. This must run after InitializeComponent has
        /// created the columns.
        /// </summary>
        private void InitializeColumnHeaders()
        {
            this.Ma_NVT_1.HeaderText = EZInstance.GetTextString(340, false) + "(F6)" + EZInstance.GetTextString(644, true);
            this.Ten_NVT.HeaderText = EZInstance.GetTextString(340, false) + "(F6)" + EZInstance.GetTextString(1184, true);
            this.KPCT_SPA.HeaderText = EZInstance.GetTextString(340, false) + "(F6)" + EZInstance.GetTextString(334, true);
            this.Ma_Hd.HeaderText = EZInstance.GetTextString(323, true);
            this.Ma_Bp.HeaderText = EZInstance.GetTextString(324, true);
            this.DVT.HeaderText = EZInstance.GetTextString(330, true);
            this.SPA.HeaderText = EZInstance.GetTextString(335, true);
            this.Don_Gia.HeaderText = EZInstance.GetTextString(336, true);
            this.Thanh_Tien.HeaderText = EZInstance.GetTextString(337, true);
            this.Thue_Nt.HeaderText = EZInstance.GetTextString(338, true);
        }
        
        /// <summary>
        /// Adds a blank line after the current one and selects it, returning true. It returns false
        /// when there is no bound current row, when the current row is itself blank, or, in append
        /// mode, when the current row is not the one with the highest PK. In insert mode every
        /// later PK moves up by one to open a gap: with PKs 1,2,3 and row 2 current, 3 becomes 4
        /// and the new row gets 3. In append mode the new row gets the highest PK plus one.
        /// </summary>
        private bool controDetailGridKeyDown(bool InsertMode)
        {
            // A grid with no current row, or a row not yet bound to data, cannot be extended.
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
                return false;

            DataRow DetailCurrentRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            // A row whose QUANTITY and FC_CCY_PRICE are both zero counts as blank, so no second
            // blank row is stacked after it.
            if ((decimal)DetailCurrentRow["QUANTITY"] == 0 && (decimal)DetailCurrentRow["FC_CCY_PRICE"] == 0)
                return false;

            int MaxRowID = 0;
            if (InsertMode == true)
            {
                // Starts from the current row's PK, so only rows after it are renumbered.
                MaxRowID = (int)DetailCurrentRow["PK"];

                foreach (DataRow LocalRow in this.LocalDetailTable.Rows)
                {
                    if (LocalRow.RowState != DataRowState.Deleted && (int)LocalRow["PK"] > MaxRowID)
                    {
                        // Renumbering happens before the new row is added, so its PK of current+1
                        // does not collide.
                        LocalRow["PK"] = (int)LocalRow["PK"] + 1;
                    }
                }
            }
            else
            {
                // Finds the highest PK among rows that are not deleted; MaxRowID starts at 0, so
                // an all-deleted table gives 0.
                foreach (DataRow LocalRow in this.LocalDetailTable.Rows)
                {
                    if (LocalRow.RowState != DataRowState.Deleted && (int)LocalRow["PK"] > MaxRowID)
                    {
                        MaxRowID = (int)LocalRow["PK"];
                    }
                }

                // Only leaving the last line appends; leaving an earlier line returns false.
                if ((int)DetailCurrentRow["PK"] < MaxRowID)
                    return false;
            }

            // Save Last Record
            object My_Ma_Hd = string.IsNullOrEmpty(this.txtMa_Bo_Phan.Text) ? DetailCurrentRow["DEPARTMENT_ID"] : this.txtMa_Bo_Phan.Value;
            // The new row takes the header code when the header box has text, otherwise it copies
            // the current row's code, so per-row values carry down line by line.
            object My_Ma_Bp = string.IsNullOrEmpty(this.txtMa_Hop_Dong.Text) ? DetailCurrentRow["EMPLOYEE_ID"] : this.txtMa_Hop_Dong.Value;
            // Commits any cell still being edited before a row is added to the table behind the
            // grid.
            DetailGridBrowser.EndEdit();

            // Insert Newline
            DataRow LishCurrentRow = this.NewDetailRow();

            // The new row's PK is one above MaxRowID, which is the current PK in insert mode and
            // the highest PK in append mode.
            int MyMaxRowID = MaxRowID + 1;
            LishCurrentRow["PK"] = MyMaxRowID;
            // A factor of 1 makes TAXABLE_AMOUNT equal to QUANTITY in CalculateRow until
            // UpdateRowFactor picks another value.
            LishCurrentRow["INVENTORY_COMP_ID"] = 1;
            LishCurrentRow["DEPARTMENT_ID"] = My_Ma_Hd;
            LishCurrentRow["EMPLOYEE_ID"] = My_Ma_Bp;
            LishCurrentRow["QUANTITY"] = 0;
            LishCurrentRow["PRICE"] = 0;
            LishCurrentRow["FC_CCY_PRICE"] = 0;
            LishCurrentRow["TAXABLE_AMOUNT"] = 0;
            LishCurrentRow["LC_PRICE"] = 0;
            LishCurrentRow["CCY_PRICE"] = 0;
            LishCurrentRow["FC_AMOUNT"] = 0;
            LishCurrentRow["LC_AMOUNT"] = 0;
            LishCurrentRow["FC_TAX"] = 0;
            LishCurrentRow["LC_TAX"] = 0;
            // Every amount starts at zero, so the row sums to nothing in controMasterGridKeyDown
            // and counts as blank for the check above.
            LishCurrentRow["TAX_RATE"] = "KCT";

            LocalDetailTable.Rows.Add(LishCurrentRow);

            BindingSource MyGridRow = (BindingSource)DetailGridBrowser.DataSource;
            // Moves the grid to the new row by searching the BindingSource on DetailOrderString
            // for the new PK; this requires DataSource to be a BindingSource.
            MyGridRow.Position = MyGridRow.Find(DetailOrderString, MyMaxRowID);

            return true;
        }

        /// <summary>
        /// Totals the detail rows into the header. Deleted rows and rows with an empty ITEM_ID are
        /// skipped: with FC_AMOUNT of 100 and 250 on coded rows and 40 on an uncoded row, the
        /// header gets 350. It also sets txtThanh_Tien and always returns true.
        /// </summary>
        private bool controMasterGridKeyDown()
        {
            decimal MyThanh_Tien = 0;
            decimal My_Tien = 0;
            decimal MyThanh_Tien1 = 0;
            decimal My_Tien1 = 0;
            foreach (DataRow LocalRow in this.LocalDetailTable.Rows)
            {
                if (LocalRow.RowState == DataRowState.Deleted || string.IsNullOrEmpty(LocalRow["ITEM_ID"].ToString()))
                    continue;

                MyThanh_Tien += (decimal)LocalRow["FC_AMOUNT"];
                My_Tien += (decimal)LocalRow["LC_AMOUNT"];
                MyThanh_Tien1 += (decimal)LocalRow["FC_TAX"];
                My_Tien1 += (decimal)LocalRow["LC_TAX"];
            }
            LocalMasterRow["FC_AMOUNT"] = MyThanh_Tien;
            LocalMasterRow["LC_AMOUNT"] = My_Tien;
            LocalMasterRow["FC_TAX"] = MyThanh_Tien1;
            LocalMasterRow["LC_TAX"] = My_Tien1;
            this.txtThanh_Tien.Value = MyThanh_Tien;
            return true;
        }

        /// <summary>
        /// Works on grdDetail's current row; callers use it from CellEndEdit, where a current row
        /// exists.
        /// </summary>
        private void CalculateCurrentRow(int which)
        {
            DataRow My_Row = ((DataRowView)this.grdDetail.CurrentRow.DataBoundItem).Row;
            CalculateRow(My_Row, which);
        }

        /// <summary>
        /// Recomputes derived fields of one row. Mode 1 follows a QUANTITY change, mode 3 an FC_TAX
        /// change, and any other value, as 2 from callers, a PRICE or exchange-rate change.
        /// INVENTORY_COMP_ID acts as a factor: a positive value multiplies QUANTITY and a negative
        /// one divides by its absolute value, so QUANTITY 10 gives TAXABLE_AMOUNT 30 with factor 3
        /// and 2.5 with factor -4.
        /// </summary>
        private void CalculateRow(DataRow My_Row, int which)
        {
            if (which == 1)
            {
                My_Row["TAXABLE_AMOUNT"] = decimal.Round((decimal)My_Row["INVENTORY_COMP_ID"] > 0 ? (decimal)My_Row["QUANTITY"] * (decimal)My_Row["INVENTORY_COMP_ID"] : (decimal)My_Row["QUANTITY"] / Math.Abs((decimal)My_Row["INVENTORY_COMP_ID"]), this.QuantityDecimals, MidpointRounding.AwayFromZero);
                // FC_AMOUNT is QUANTITY times PRICE, e.g. 10 × 5 = 50, rounded to
                // FCAmountDecimals.
                My_Row["FC_AMOUNT"] = decimal.Round((decimal)My_Row["QUANTITY"] * (decimal)My_Row["PRICE"], this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                // Reads the FC_AMOUNT just written, so this line must stay after the previous one.
                My_Row["LC_AMOUNT"] = decimal.Round((decimal)My_Row["FC_AMOUNT"] * this.ExchangeRate, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            else if (which == 3)
            {
                // In mode 3 only the converted tax changes; amounts and prices are left alone.
                My_Row["LC_TAX"] = decimal.Round((decimal)My_Row["FC_TAX"] * this.ExchangeRate, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            else
            {
                // A non-zero quantity lets the price per taxable unit come from the amounts;
                // otherwise it is derived from PRICE and the factor.
                if ((decimal)My_Row["QUANTITY"] != 0)
                {
                    My_Row["FC_CCY_PRICE"] = decimal.Round((decimal)My_Row["PRICE"] * this.ExchangeRate, this.LCPriceDecimals, MidpointRounding.AwayFromZero);
                    My_Row["FC_AMOUNT"] = decimal.Round((decimal)My_Row["QUANTITY"] * (decimal)My_Row["PRICE"], this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                    My_Row["LC_AMOUNT"] = decimal.Round((decimal)My_Row["FC_AMOUNT"] * this.ExchangeRate, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                    // With QUANTITY 10, PRICE 5 and factor 2, FC_AMOUNT is 50 and TAXABLE_AMOUNT
                    // 20, giving LC_PRICE 2.5; this depends on TAXABLE_AMOUNT already being set by
                    // mode 1 or UpdateRowFactor.
                    My_Row["LC_PRICE"] = decimal.Round((decimal)My_Row["FC_AMOUNT"] / (decimal)My_Row["TAXABLE_AMOUNT"], this.FCPriceDecimals, MidpointRounding.AwayFromZero);
                    My_Row["CCY_PRICE"] = decimal.Round((decimal)My_Row["LC_PRICE"] * this.ExchangeRate, this.LCPriceDecimals, MidpointRounding.AwayFromZero);
                }
                else
                {
                    My_Row["FC_CCY_PRICE"] = decimal.Round((decimal)My_Row["PRICE"] * this.ExchangeRate, this.LCPriceDecimals, MidpointRounding.AwayFromZero);
                    // With zero quantity, PRICE 12 gives 6 for factor 2 and 24 for factor -2.
                    My_Row["LC_PRICE"] = decimal.Round((decimal)My_Row["INVENTORY_COMP_ID"] > 0 ? (decimal)My_Row["PRICE"] / (decimal)My_Row["INVENTORY_COMP_ID"] : (decimal)My_Row["PRICE"] * Math.Abs((decimal)My_Row["INVENTORY_COMP_ID"]), this.FCPriceDecimals, MidpointRounding.AwayFromZero);
                    My_Row["CCY_PRICE"] = decimal.Round((decimal)My_Row["LC_PRICE"] * this.ExchangeRate, this.LCPriceDecimals, MidpointRounding.AwayFromZero);
                }
                // Mode 2 also reconverts the tax, because it runs after an exchange-rate change as
                // well as a price edit.
                My_Row["LC_TAX"] = decimal.Round((decimal)My_Row["FC_TAX"] * this.ExchangeRate, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Builds the choices of the column 2 cell from the DOI_TUONG record matching the row's
        /// ITEM_ID. When no record is found or its UD_NVHOST is empty, the cell becomes read-only.
        /// Otherwise the non-empty values of KNOWLEDGE_SHARING, UD_NVHOST, UD_SLN, UD_MALOP_SAT and
        /// UD_MALOP are joined with ";", so "A", "B", "", "C", "" gives "A;B;C".
        /// </summary>
        private void UpdateOptionCellMask()
        {
            DataRow My_Row = ((DataRowView)this.grdDetail.CurrentRow.DataBoundItem).Row;
            object oRows = NorvaVel.NorvaVel.SelectDataRow(false, "DOI_TUONG", "ITEM_ID", My_Row["ITEM_ID"].ToString(), null);
            if (oRows == null || string.IsNullOrEmpty(((DataRow)oRows)["UD_NVHOST"].ToString()))
            {
                // Makes the cell read-only and skips the mask; the next entry into the cell checks
                // again.
                this.DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }

            string MyInputMask = (string.IsNullOrEmpty(((DataRow)oRows)["KNOWLEDGE_SHARING"].ToString()) ? string.Empty :  ((DataRow)oRows)["KNOWLEDGE_SHARING"].ToString()) +
                                 (string.IsNullOrEmpty(((DataRow)oRows)["UD_NVHOST"].ToString()) ? string.Empty : ";" + ((DataRow)oRows)["UD_NVHOST"].ToString()) +
                                 (string.IsNullOrEmpty(((DataRow)oRows)["UD_SLN"].ToString()) ? string.Empty : ";" + ((DataRow)oRows)["UD_SLN"].ToString()) +
                                 (string.IsNullOrEmpty(((DataRow)oRows)["UD_MALOP_SAT"].ToString()) ? string.Empty : ";" + ((DataRow)oRows)["UD_MALOP_SAT"].ToString()) +
                                 (string.IsNullOrEmpty(((DataRow)oRows)["UD_MALOP"].ToString()) ? string.Empty : ";" + ((DataRow)oRows)["UD_MALOP"].ToString());
            ((RALNOBEX.Controls.ChildGridControls.OptionCell)this.grdDetail.CurrentCell).InputMask = MyInputMask;

            // Makes the cell editable again in case an earlier row left it read-only.
            this.DetailGridBrowser.CurrentCell.ReadOnly = false;
        }

        /// <summary>
        /// Sets the row's INVENTORY_COMP_ID from the option chosen in column 2: the first option
        /// gives 1, UD_NVHOST gives UD_SLN_NHAN, UD_SLN gives UD_SLN_NM, and UD_MALOP_SAT gives
        /// UD_SLN_NMU. Any other choice keeps the old factor. TAXABLE_AMOUNT is then recomputed,
        /// but FC_AMOUNT and the prices are not.
        /// </summary>
        private void UpdateRowFactor()
        {
            DataRow My_Row = ((DataRowView)this.grdDetail.CurrentRow.DataBoundItem).Row;
            DataRow myRow = NorvaVel.NorvaVel.SelectDataRow(false, "DOI_TUONG", "ITEM_ID", My_Row["ITEM_ID"].ToString(), null);
            if (myRow == null)
            {
                // With no matching item, only the header totals are refreshed and the factor is
                // left as it was.
                controMasterGridKeyDown();
                return;
            }
            if (My_Row["KNOWLEDGE_SHARING"].Equals(myRow["KNOWLEDGE_SHARING"]))
            {
                My_Row["INVENTORY_COMP_ID"] = 1;
            }
            else if (My_Row["KNOWLEDGE_SHARING"].Equals(myRow["UD_NVHOST"]))
            {
                My_Row["INVENTORY_COMP_ID"] = myRow["UD_SLN_NHAN"];
            }
            else if (My_Row["KNOWLEDGE_SHARING"].Equals(myRow["UD_SLN"]))
            {
                My_Row["INVENTORY_COMP_ID"] = myRow["UD_SLN_NM"];
            }
            else if (My_Row["KNOWLEDGE_SHARING"].Equals(myRow["UD_MALOP_SAT"]))
            {
                My_Row["INVENTORY_COMP_ID"] = myRow["UD_SLN_NMU"];
            }

            // Uses the same factor rule as CalculateRow mode 1, so a changed factor shows up in
            // TAXABLE_AMOUNT right away.
            My_Row["TAXABLE_AMOUNT"] = decimal.Round((decimal)My_Row["INVENTORY_COMP_ID"] > 0 ? (decimal)My_Row["QUANTITY"] * (decimal)My_Row["INVENTORY_COMP_ID"] : (decimal)My_Row["QUANTITY"] / Math.Abs((decimal)My_Row["INVENTORY_COMP_ID"]), this.QuantityDecimals, MidpointRounding.AwayFromZero);
            // Commits the row edit so the bound grid shows the new values.
            My_Row.EndEdit();
        }

        #region Control Display Area
        /// <summary>
        /// Adapts the form to EZInvoiceParameters before the base layout runs. The grid must become
        /// DetailGridBrowser first, because the column hiding below and all handlers go through it.
        /// </summary>
        internal override void ApplyLayout()
        {
            this.DetailGridBrowser = this.grdDetail;

            #region Adjust Layout Offset
            // Hidden header lines collapse the gap. With the designed tops of 138, 170 and 202,
            // hiding the txtMa_Bo_Phan line adds 32 and hiding the txtMa_Hop_Dong line adds
            // another 32, so everything below moves up by 64.
            int Offset = 0;
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                // The gap is measured from the designed positions before anything is moved, so the
                // two conditions must stay ahead of the moving block.
                Offset += (this.txtMa_Hop_Dong.Top - this.txtMa_Bo_Phan.Top);
                this.lblTen_Bp.Visible = false;
                this.txtMa_Bo_Phan.Visible = false;
                this.txtTen_Bp.Visible = false;
            }

            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                Offset += (this.txtMa_Khach.Top - this.txtMa_Hop_Dong.Top);
                this.lblMa_Bp.Visible = false;
                this.txtMa_Hop_Dong.Visible = false;
                this.txtGhi_Chu.Visible = false;
            }

            if (Offset != 0)
            {
                // The txtMa_Hop_Dong line moves only when it is still visible; when both lines are
                // hidden it stays in place, unseen.
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    this.lblMa_Bp.Top = this.lblMa_Bp.Top - Offset;
                    this.txtMa_Hop_Dong.Top = this.txtMa_Hop_Dong.Top - Offset;
                    this.txtGhi_Chu.Top = this.txtGhi_Chu.Top - Offset;
                }

                this.lblChuc_Vu.Top = this.lblChuc_Vu.Top - Offset;
                this.txtMa_Khach.Top = this.txtMa_Khach.Top - Offset;
                this.txtTen_Gd.Top = this.txtTen_Gd.Top - Offset;

                this.lblMa_Tt.Top = this.lblMa_Tt.Top - Offset;
                this.txtDien_Giai.Top = this.txtDien_Giai.Top - Offset;
                this.lblTen_Khach.Top = this.lblTen_Khach.Top - Offset;
                this.txtTen_Khach.Top = this.txtTen_Khach.Top - Offset;

                this.lblMa_Khach.Top = this.lblMa_Khach.Top - Offset;
                this.txtDia_Chi.Top = this.txtDia_Chi.Top - Offset;
                this.lblHo_Ten.Top = this.lblHo_Ten.Top - Offset;
                this.txtHo_Ten.Top = this.txtHo_Ten.Top - Offset;

                this.lblNgay_HD.Top = this.lblNgay_HD.Top - Offset;
                this.txtNoi_Dung_HD2.Top = this.txtNoi_Dung_HD2.Top - Offset;
                this.lblSo_HD.Top = this.lblSo_HD.Top - Offset;
                this.txtNoi_Dung_HD.Top = this.txtNoi_Dung_HD.Top - Offset;
                this.grdDetail.Top = this.grdDetail.Top - Offset;

                // The grid grows by the amount it moved up, so its bottom edge stays where it was.
                this.grdDetail.Height = this.grdDetail.Height + Offset;
            }
            #endregion

            #region Hide Controls
            // In single-language mode, the second text box is hidden and txtNoi_Dung_HD2 is
            // stretched to its right edge: left 98 against 594 + 400 gives a width of 896,
            // anchored to resize with the form.
            if (EZInvoiceParameters.BilingualUsed == false)
            {
                this.lblSo_HD.Visible = false;
                this.txtNoi_Dung_HD.Visible = false;

                this.txtNoi_Dung_HD2.Width = this.txtNoi_Dung_HD.Left + this.txtNoi_Dung_HD.Width - this.txtNoi_Dung_HD2.Left;
                this.txtNoi_Dung_HD2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            }


            // The grid's column 3 is shown only in mode 2; mode 1 uses the header box instead.
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                this.DetailGridBrowser.Columns[3].Visible = false;
            }

            // The grid's column 4 follows the same rule, tied to AllowContractControl.
            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                this.DetailGridBrowser.Columns[4].Visible = false;
            }

            
            // Without quantities, the QUANTITY and FC_AMOUNT columns and the total box are all
            // hidden.
            if (EZInvoiceParameters.AllowQuantityControl == false)
            {
                this.DetailGridBrowser.Columns[6].Visible = false;
                this.DetailGridBrowser.Columns[8].Visible = false;
                lblTong_Cong.Visible = false;
                txtThanh_Tien.Visible = false;
            }

            // Column 9 (FC_TAX) is shown only when AllowExpensesControl is true.
            if (EZInvoiceParameters.AllowExpensesControl == false)
            {
                this.DetailGridBrowser.Columns[9].Visible = false;
            }

            // Without free fields, the bottom controls move down by the distance from txtNgay_HL1
            // to txtMa_Loai1 and the grid grows by the same amount; Offset is reused here, which
            // drops the earlier value.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                Offset = this.txtMa_Loai1.Top - this.txtNgay_HL1.Top;

                this.lblTen_Gd.Top = this.lblTen_Gd.Top + Offset;
                this.txtHo_Ten2.Top = this.txtHo_Ten2.Top + Offset;

                this.lblSo_Ngay_HL.Top = this.lblSo_Ngay_HL.Top + Offset;
                this.txtNgay_HL1.Top = this.txtNgay_HL1.Top + Offset;
                this.lblDen_Ngay_HL.Top = this.lblDen_Ngay_HL.Top + Offset;
                this.txtNgay_HL2.Top = this.txtNgay_HL2.Top + Offset;
                this.lblTong_Cong.Top = this.lblTong_Cong.Top + Offset;
                this.txtThanh_Tien.Top = this.txtThanh_Tien.Top + Offset;

                this.grdDetail.Height = this.grdDetail.Height + Offset;
            }
            #endregion

            // Runs after this form's changes, so anything the base class applies comes last.
            base.ApplyLayout();
        }
        #endregion
        /// <summary>
        /// Splits the space beside the labels into two columns after each resize. With a client
        /// width of 1006, rightWidth is 803: the left boxes get 401, and the right boxes start at
        /// 99 + 401 + 92 = 592 and get 402, with their labels at 592 − 80 − 6 = 506.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Resize can fire before InitializeComponent has created the controls; the null check
            // skips the layout until then.
            if (txtDien_Giai != null)
            {
                int rightWidth = this.ClientSize.Width - 203;

                txtDien_Giai.Width = rightWidth / 2;

                txtTen_Khach.Left = txtDien_Giai.Left + txtDien_Giai.Width + 92;
                txtTen_Khach.Width = rightWidth - txtDien_Giai.Width;
                lblTen_Khach.Left = txtTen_Khach.Left - lblTen_Khach.Width - 6;

                txtDia_Chi.Width = txtDien_Giai.Width;

                txtHo_Ten.Left = txtTen_Khach.Left;
                txtHo_Ten.Width = txtTen_Khach.Width;
                lblHo_Ten.Left = txtHo_Ten.Left - lblHo_Ten.Width - 6;

                // The bilingual pair is laid out only when the parameters exist and the second box
                // is in use; otherwise ApplyLayout has already stretched txtNoi_Dung_HD2.
                if (this.EZInvoiceParameters != null && this.EZInvoiceParameters.BilingualUsed == true)
                {
                    this.txtNoi_Dung_HD2.Width = txtDien_Giai.Width;
                    this.txtNoi_Dung_HD.Left = txtTen_Khach.Left;
                    this.txtNoi_Dung_HD.Width = txtTen_Khach.Width;
                    this.lblSo_HD.Left = this.txtNoi_Dung_HD.Left - lblSo_HD.Width - 6;
                }
            }
        }

        /// <summary>
        /// Replaces the header with a fresh row and a one-row detail table. The old SO_CT is kept
        /// so Cong_So_Ct can derive the next number from it, using the NGAY_CT of the new row.
        /// </summary>
        internal override void InitializeNewInvoice()
        {
            object OldInvoiceNum = LocalMasterRow["SO_CT"];

            LocalMasterRow = this.NewMasterRow();

            LocalMasterRow["INVOICE_TYPE"] = this.EZInvoiceParameters.InvoiceType;
            LocalMasterRow["SO_CT"] = this.CTBGData.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, LocalMasterRow["NGAY_CT"], OldInvoiceNum);
            LocalMasterRow["CURRENCY_ID"] = EZInstance.DefaultCurrency;
            LocalMasterRow["EXCHANGE_RATE_OF_BOOK"] = 1;
            LocalMasterRow["EXCHANGE_RATE"] = 1;

            LocalMasterRow["FC_AMOUNT"] = 0;
            LocalMasterRow["LC_AMOUNT"] = 0;
            LocalMasterRow["FC_TAX"] = 0;
            LocalMasterRow["LC_TAX"] = 0;

            // The indexed writes below need NewDetailTable to leave at least one row.
            this.NewDetailTable();

            // The first line gets PK 1 and factor 1, with every amount at zero, which is the same
            // shape controDetailGridKeyDown gives to added rows.
            LocalDetailTable.Rows[0]["PK"] = 1;
            LocalDetailTable.Rows[0]["INVENTORY_COMP_ID"] = 1;
            LocalDetailTable.Rows[0]["QUANTITY"] = 0;
            LocalDetailTable.Rows[0]["PRICE"] = 0;
            LocalDetailTable.Rows[0]["FC_CCY_PRICE"] = 0;
            LocalDetailTable.Rows[0]["TAXABLE_AMOUNT"] = 0;
            LocalDetailTable.Rows[0]["LC_PRICE"] = 0;
            LocalDetailTable.Rows[0]["CCY_PRICE"] = 0;
            LocalDetailTable.Rows[0]["FC_AMOUNT"] = 0;
            LocalDetailTable.Rows[0]["LC_AMOUNT"] = 0;
            LocalDetailTable.Rows[0]["FC_TAX"] = 0;
            LocalDetailTable.Rows[0]["LC_TAX"] = 0;
            LocalDetailTable.Rows[0]["TAX_RATE"] = "KCT";

            // When the header box is not in use its value is cleared. Mode 1 copies the header
            // into the first row, mode 0 clears the row, and any other mode leaves the row as
            // created.
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                LocalMasterRow["DEPARTMENT_ID"] = DBNull.Value;
                LocalMasterRow["TEN_BP"] = DBNull.Value;
            }

            if (EZInvoiceParameters.AllowDepartmentControl == 1)
            {
                LocalDetailTable.Rows[0]["DEPARTMENT_ID"] = LocalMasterRow["DEPARTMENT_ID"];
                LocalDetailTable.Rows[0]["TEN_BP"] = LocalMasterRow["TEN_BP"];
            }
            else if (EZInvoiceParameters.AllowDepartmentControl == 0)
            {
                LocalDetailTable.Rows[0]["DEPARTMENT_ID"] = DBNull.Value;
                LocalDetailTable.Rows[0]["TEN_BP"] = DBNull.Value;
            }

            // AllowContractControl gets the same handling for EMPLOYEE_ID and TEN_BP_NV.
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                LocalMasterRow["EMPLOYEE_ID"] = DBNull.Value;
                LocalMasterRow["TEN_BP_NV"] = DBNull.Value;
            }

            if (EZInvoiceParameters.AllowContractControl == 1)
            {
                LocalDetailTable.Rows[0]["EMPLOYEE_ID"] = LocalMasterRow["EMPLOYEE_ID"];
                LocalDetailTable.Rows[0]["TEN_BP_NV"] = LocalMasterRow["TEN_BP_NV"];
            }
            else if (EZInvoiceParameters.AllowContractControl == 0)
            {
                LocalDetailTable.Rows[0]["EMPLOYEE_ID"] = DBNull.Value;
                LocalDetailTable.Rows[0]["TEN_BP_NV"] = DBNull.Value;
            }


            // Runs last, so the base class sees the fully prepared rows.
            base.InitializeNewInvoice();
        }

        /// <summary>
        /// The base refresh runs first; the number is then recomputed from the current SO_CT and
        /// NGAY_CT and shown in txtSo_Ct.
        /// </summary>
        internal override void RefreshInvoiceNumber()
        {
            base.RefreshInvoiceNumber();

            object OldInvoiceNum = this.LocalMasterRow["SO_CT"];

            this.LocalMasterRow["SO_CT"] = this.CTBGData.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, this.LocalMasterRow["NGAY_CT"], OldInvoiceNum);
            this.txtSo_Ct.Value = this.LocalMasterRow["SO_CT"];
        }

        /// <summary>
        /// Copies header columns into the controls; OnSave writes the same pairs back, so a field
        /// added here needs its matching line there. Several pairs cross names, e.g. txtMa_Tt ↔
        /// CONTRACT_ID, txtMa_Hop_Dong ↔ EMPLOYEE_ID, txtHo_Ten ↔ MST.
        /// </summary>
        internal override void LoadMasterValues()
        {
            base.LoadMasterValues();

            this.txtMa_Ngoai_Te.Value = this.LocalMasterRow["CURRENCY_ID"];
            this.txtTy_Gia.Value = this.LocalMasterRow["EXCHANGE_RATE_OF_BOOK"];

            this.txtMa_Tt.Value = this.LocalMasterRow["CONTRACT_ID"];
            this.txtGhi_Chu2.Value = this.LocalMasterRow["TEN_VV"];
            this.txtMa_Bo_Phan.Value = this.LocalMasterRow["DEPARTMENT_ID"];
            this.txtTen_Bp.Value = this.LocalMasterRow["TEN_BP"];
            this.txtMa_Hop_Dong.Value = this.LocalMasterRow["EMPLOYEE_ID"];
            this.txtGhi_Chu.Value = this.LocalMasterRow["TEN_BP_NV"];
        
            this.txtMa_Khach.Value = this.LocalMasterRow["CUSTOMER_ID"];
            this.txtTen_Gd.Value = this.LocalMasterRow["TEN_DT"];
            this.txtDien_Giai.Value = this.LocalMasterRow["HO_TEN_GDDT_2"];
            this.txtTen_Khach.Value = this.LocalMasterRow["NGUOI_GD"];
            this.txtDia_Chi.Value = this.LocalMasterRow["DCHI"];
            this.txtHo_Ten.Value = this.LocalMasterRow["MST"];
            this.txtNoi_Dung_HD2.Value = this.LocalMasterRow["HO_TEN_KH"];
            this.txtNoi_Dung_HD.Value = this.LocalMasterRow["DIA_CHI_KH"];
            this.txtHo_Ten2.Value = this.LocalMasterRow["DESCRIPTION"];
            this.txtNgay_HL1.Value = this.LocalMasterRow["INVOICE_RECEIVED_DATE"];
            this.txtNgay_HL2.Value = this.LocalMasterRow["INVOICE_EXPIRY_DATE"];
            this.txtThanh_Tien.Value = this.LocalMasterRow["FC_AMOUNT"];
        }


        /// <summary>
        /// Runs the checks in order and stops at the first failure with false. It then copies the
        /// controls into the header, saves through CTBGData and only calls base.OnSave after a
        /// successful save.
        /// </summary>
        protected override bool OnSave()
        {
            if (this.txtNgay_Ct.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (EZInstance.LicenceDateChecked(txtNgay_Ct.Value) == false)
            {
                return false;
            }

            // The document date may not fall before the opening date.
            if ((DateTime)this.txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + ": " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // The date must fall after EndingDateOfEnterprise, so the message shows the day after
            // it as the earliest allowed date.
            if ((DateTime)this.txtNgay_Ct.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + ": " + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (this.txtMa_Khach.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Only invoices already stored are checked. Statuses 9 and 7 always block; 6 and 5
            // block unless both AllowPostInvoice and AllowLockInvoice are true; 8 opens
            // ShowInvoiceUsed instead of a message box.
            if (this.CheckNewRow == false)
            {
                int InvoiceStatus = this.CTBGData.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, this.SavedMasterOrder);
                if (InvoiceStatus == 9 || InvoiceStatus == 7 ||
                    ((this.EZInvoiceParameters.AllowPostInvoice == false || this.EZInvoiceParameters.AllowLockInvoice == false) && (InvoiceStatus == 6 || InvoiceStatus == 5)))
                {
                    MessageBox.Show(this.EZInvoiceParameters.StatusMessage(InvoiceStatus), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                if (InvoiceStatus == 8)
                {
                    this.EZInvoiceParameters.ShowInvoiceUsed(this.SavedMasterOrder, this.EZInvoiceParameters.StatusMessage(InvoiceStatus));
                    return false;
                }
            }

            // When the number is taken, NumberExistedType decides. For 0, the user first chooses
            // whether to keep the duplicate; if not, a second question offers a new number or
            // cancels. For 1, a single question offers renumbering or cancels. Any other value
            // renumbers silently.
            if (this.CTBGData.NumberExisted(EZInstance.Subsidiary, this.CheckNewRow, this.SavedMasterOrder, this.InvoiceCode, this.txtNgay_Ct.Value, this.txtSo_Ct.Value))
            {
                if (this.EZInvoiceParameters.NumberExistedType == 0)
                {
                    if (MessageBox.Show(EZInstance.GetTextString(31), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        if (MessageBox.Show(EZInstance.GetTextString(32), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            object OldInvoiceNum = this.txtSo_Ct.Value;
                            // The new number is derived from the date entered in txtNgay_Ct,
                            // which is copied to the row only further down.
                            this.txtSo_Ct.Value = this.CTBGData.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, this.txtNgay_Ct.Value, OldInvoiceNum);
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else if (this.EZInvoiceParameters.NumberExistedType == 1)
                {
                    // Answering No cancels the save and leaves the duplicate number in the box.
                    if (MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        object OldInvoiceNum = this.txtSo_Ct.Value;
                        this.txtSo_Ct.Value = this.CTBGData.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, this.txtNgay_Ct.Value, OldInvoiceNum);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    object OldInvoiceNum = this.txtSo_Ct.Value;
                    this.txtSo_Ct.Value = this.CTBGData.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, this.txtNgay_Ct.Value, OldInvoiceNum);
                }
            }

            // Commits the cell being edited so LocalDetailTable holds the last keystrokes before
            // it is saved.
            this.DetailGridBrowser.EndEdit();

            this.LocalMasterRow["NGAY_CT"] = this.txtNgay_Ct.Value;
            this.LocalMasterRow["CTBG_DATE"] = this.txtNgay_Ct.Value;
            this.LocalMasterRow["SO_CT"] = this.txtSo_Ct.Value;
            this.LocalMasterRow["CURRENCY_ID"] = this.txtMa_Ngoai_Te.Value;
            this.LocalMasterRow["EXCHANGE_RATE_OF_BOOK"] = this.txtTy_Gia.Value;
            // The runtime ExchangeRate is stored rounded to 9 decimals, alongside the book rate
            // typed by the user.
            this.LocalMasterRow["EXCHANGE_RATE"] = decimal.Round(this.ExchangeRate, 9, MidpointRounding.AwayFromZero);
            this.LocalMasterRow["CONTRACT_ID"] = this.txtMa_Tt.Value;
            this.LocalMasterRow["TEN_VV"] = this.txtGhi_Chu2.Value;
            this.LocalMasterRow["DEPARTMENT_ID"] = this.txtMa_Bo_Phan.Value;
            this.LocalMasterRow["TEN_BP"] = this.txtTen_Bp.Value;
            this.LocalMasterRow["EMPLOYEE_ID"] = this.txtMa_Hop_Dong.Value;
            this.LocalMasterRow["TEN_BP_NV"] = this.txtGhi_Chu.Value;
            this.LocalMasterRow["CUSTOMER_ID"] = this.txtMa_Khach.Value;
            this.LocalMasterRow["TEN_DT"] = this.txtTen_Gd.Value;
            this.LocalMasterRow["HO_TEN_GDDT_2"] = this.txtDien_Giai.Value;
            this.LocalMasterRow["NGUOI_GD"] = this.txtTen_Khach.Value;
            this.LocalMasterRow["DCHI"] = this.txtDia_Chi.Value;
            this.LocalMasterRow["MST"] = this.txtHo_Ten.Value;
            this.LocalMasterRow["HO_TEN_KH"] = this.txtNoi_Dung_HD2.Value;
            this.LocalMasterRow["DIA_CHI_KH"] = this.txtNoi_Dung_HD.Value;
            this.LocalMasterRow["DESCRIPTION"] = this.txtHo_Ten2.Value;
            this.LocalMasterRow["INVOICE_RECEIVED_DATE"] = this.txtNgay_HL1.Value;
            this.LocalMasterRow["INVOICE_EXPIRY_DATE"] = this.txtNgay_HL2.Value;
            // The header total comes from the total box, which controMasterGridKeyDown keeps equal
            // to the summed FC_AMOUNT.
            this.LocalMasterRow["FC_AMOUNT"] = this.txtThanh_Tien.Value;
            this.LocalMasterRow["MA_LOAI1"] = this.txtMa_Loai1.Value;
            this.LocalMasterRow["MA_LOAI2"] = this.txtMa_Loai2.Value;
            this.LocalMasterRow["MA_LOAI3"] = this.txtMa_Loai3.Value;
            this.LocalMasterRow["USER_NAME"] = EZInstance.UserName;


            // The header row and the whole detail table are passed together; on failure the form
            // stays open with its edits.
            if (this.CTBGData.Save(this.EZInvoiceParameters.InvoiceHistory,
                                   this.CheckNewRow,
                                   EZInstance.Subsidiary,
                                   EZInstance.UserName,
                                   this.LocalMasterRow,
                                   this.LocalDetailTable) == false)
            {
                MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            return base.OnSave();
        }

        /// <summary>
        /// Runs when the currency code is validated and has changed. It needs the parameters and
        /// header row to exist. TranCurrencyCode is assigned before ExchangeRateOfBook is read into
        /// the rate box, then every non-deleted line is recomputed in mode 2 and the header is
        /// re-totalled.
        /// </summary>
        private void controMoneyExchange(object sender, EventArgs e)
        {
            if (this.EZInvoiceParameters == null || this.LocalMasterRow == null || this.txtMa_Ngoai_Te.ValueChanged == false)
                return;

            this.TranCurrencyCode = this.txtMa_Ngoai_Te.Text;
            this.txtTy_Gia.Value = this.ExchangeRateOfBook;

            foreach (DataRow rowEdit in this.LocalDetailTable.Rows)
            {
                if (rowEdit.RowState == DataRowState.Deleted)
                    continue;

                this.CalculateRow(rowEdit, 2);
            }
            controMasterGridKeyDown();
        }

        /// <summary>
        /// After an edit of the book rate, the new value is stored in ExchangeRateOfBook, then
        /// every non-deleted line is recomputed in mode 2 and the totals are refreshed.
        /// </summary>
        private void txtTy_Gia_Validated(object sender, EventArgs e)
        {
            if (this.txtTy_Gia.ValueChanged == false)
                return;

            // The cast requires txtTy_Gia.Value to hold a decimal.
            this.ExchangeRateOfBook = (decimal)this.txtTy_Gia.Value;

            foreach (DataRow rowEdit in this.LocalDetailTable.Rows)
            {
                if (rowEdit.RowState == DataRowState.Deleted)
                    continue;

                this.CalculateRow(rowEdit, 2);
            }
            controMasterGridKeyDown();
        }

        /// <summary>
        /// Carries a change of the header code down to the detail lines that still held the old
        /// code, together with its display name. With an old value of BP1, lines with BP1 switch
        /// while lines with BP2 keep their own code.
        /// </summary>
        private void txtMa_Bo_Phan_Validated(object sender, EventArgs e)
        {
            if (this.txtMa_Bo_Phan.ValueChanged == false)
                return;

            foreach (DataRow rowEdit in this.LocalDetailTable.Rows)
            {
                if (rowEdit.RowState == DataRowState.Deleted)
                    continue;

                // Matching falls back to string form, so rows holding an equal value of another
                // type, or DBNull against an empty text, are also caught.
                if (txtMa_Bo_Phan.OldValue.Equals(rowEdit["DEPARTMENT_ID"]) || txtMa_Bo_Phan.OldValue.ToString() == rowEdit["DEPARTMENT_ID"].ToString())
                {
                    rowEdit["DEPARTMENT_ID"] = txtMa_Bo_Phan.Value;
                    rowEdit["TEN_BP"] = txtTen_Bp.Value;
                }
            }
        }

        /// <summary>
        /// Same carry-down as txtMa_Bo_Phan_Validated, for EMPLOYEE_ID and TEN_BP_NV.
        /// </summary>
        private void txtMa_Hop_Dong_Validated(object sender, EventArgs e)
        {
            if (this.txtMa_Hop_Dong.ValueChanged == false)
                return;

            foreach (DataRow rowEdit in this.LocalDetailTable.Rows)
            {
                if (rowEdit.RowState == DataRowState.Deleted)
                    continue;

                if (txtMa_Hop_Dong.OldValue.Equals(rowEdit["EMPLOYEE_ID"]) || txtMa_Hop_Dong.OldValue.ToString() == rowEdit["EMPLOYEE_ID"].ToString())
                {
                    rowEdit["EMPLOYEE_ID"] = txtMa_Hop_Dong.Value;
                    rowEdit["TEN_BP_NV"] = txtGhi_Chu.Value;
                }
            }
        }

        /// <summary>
        /// Fills the customer boxes from the record found by the lookup; txtDien_Giai takes
        /// TEN_DT_KH, or the display name in txtTen_Gd when that field is DBNull.
        /// </summary>
        private void txtMa_Khach_Validated(object sender, EventArgs e)
        {
            if (this.txtMa_Khach.ValueChanged == false)
                return;

            this.txtDien_Giai.Value = this.txtMa_Khach.GetFieldData("TEN_DT_KH").Equals(DBNull.Value) ? this.txtTen_Gd.Value : this.txtMa_Khach.GetFieldData("TEN_DT_KH");
            this.txtTen_Khach.Value = this.txtMa_Khach.GetFieldData("NGUOI_GD");
            this.txtDia_Chi.Value = this.txtMa_Khach.GetFieldData("DCHI");
            this.txtHo_Ten.Value = this.txtMa_Khach.GetFieldData("MST");
        }

        /// <summary>
        /// Only column 2 carries a per-row choice list, so the mask is rebuilt only when that cell
        /// is entered.
        /// </summary>
        private void grdDetail_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                this.UpdateOptionCellMask();
            }
        }

        /// <summary>
        /// Column 0 or 2 resets the row factor. Column 6 recomputes in mode 1, column 7 in mode 2
        /// and column 9 in mode 3, each followed by a fresh header total.
        /// </summary>
        private void grdDetail_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 || e.ColumnIndex == 2)
            {
                this.UpdateRowFactor();
            }

            if (e.ColumnIndex == 6)
            {
                this.CalculateCurrentRow(1);
                controMasterGridKeyDown();
            }
            else if (e.ColumnIndex == 7)
            {
                this.CalculateCurrentRow(2);
                controMasterGridKeyDown();
            }
            else if (e.ColumnIndex == 9)
            {
                this.CalculateCurrentRow(3);
                controMasterGridKeyDown();
            }
        }

        /// <summary>
        /// Leaving the bottom-left cell keeps the user in the grid when only one row exists, the
        /// row has an ITEM_ID, or the editing control holds text. Otherwise focus moves to
        /// txtHo_Ten2 and the grid is told to delete the blank current row.
        /// </summary>
        private void grdDetail_CellBottomLeftLeaved(object sender, System.EventArgs e)
        {
            if (this.DetailGridBrowser.Rows.Count == 1 || (!string.IsNullOrEmpty(((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row["ITEM_ID"].ToString()) || !string.IsNullOrEmpty(ActiveControl.Text)))
            {
                ((GridDetail)this.DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
                return;
            }

            this.txtHo_Ten2.Focus();
            ((GridDetail)this.DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
        }

        /// <summary>
        /// Leaving the last cell tries to append a line. When one is added, the grid is already
        /// positioned on it, so FirstCell lands there; otherwise the cursor moves to the first cell
        /// of the next row.
        /// </summary>
        private void grdDetail_CellRightLeaved(object sender, System.EventArgs e)
        {
            if (this.controDetailGridKeyDown(false) == true)
                ((GridDetail)this.DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
            else
                ((GridDetail)this.DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
        }
    }
}
